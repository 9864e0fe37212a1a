using System;
using NetFwTypeLib;

namespace FWTest
{
	class Program
	{
		static void Main(string[] args)
		{
			// Beside the argument count only the path is checked; -desc or -name not given stays an empty string.
			if (args.Length < 2)
			{
				System.Console.WriteLine("FWTest not enough args.");
				return;
			}

			string path = "";
			string desc = "";
			string name = "";
			try
			{
				for (int i = 0; i < args.Length; i++)
				{
					if (args[i].StartsWith("-path:"))
					{
						// 6 is the length of each option prefix, so only the value after the colon
						// is kept.
						path = args[i].Substring(6);
					}
					else if (args[i].StartsWith("-desc:"))
					{
						desc = args[i].Substring(6);
					}
					else if (args[i].StartsWith("-name:"))
					{
						name = args[i].Substring(6);
					}
				}
				// A rule with no application allows every program, so none is added.
				if (path == "")
				{
					System.Console.WriteLine("FWTest no path given.");
					return;
				}
				// Where no COM class is registered under a ProgID, the stand-in class of that name is created.
				INetFwPolicy2 fwPolicy2 = (INetFwPolicy2)Activator.CreateInstance(
					Type.GetTypeFromProgID("HNetCfg.FwPolicy2") ?? Type.GetType("HNetCfg.FwPolicy2"));
				INetFwRule inboundUdpRule = (INetFwRule)Activator.CreateInstance(
					Type.GetTypeFromProgID("HNetCfg.FWRule") ?? Type.GetType("HNetCfg.FWRule"));
				inboundUdpRule.Action = NET_FW_ACTION_.NET_FW_ACTION_ALLOW;
				inboundUdpRule.Description = desc;
				inboundUdpRule.ApplicationName = path;
				inboundUdpRule.Enabled = true;
				inboundUdpRule.InterfaceTypes = "All";
				inboundUdpRule.Name = name;
				inboundUdpRule.Direction = NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN;
				// 7 is the bitwise OR of the domain (1), private (2) and public (4) profiles, so
				// the rule applies on every network profile.
				inboundUdpRule.Profiles = 7;
				// 17 is the IANA protocol number for UDP; the second rule uses 6 for TCP.
				inboundUdpRule.Protocol = 17;
				fwPolicy2.Rules.Add(inboundUdpRule);

				INetFwRule inboundTcpRule = (INetFwRule)Activator.CreateInstance(
					Type.GetTypeFromProgID("HNetCfg.FWRule") ?? Type.GetType("HNetCfg.FWRule"));
				inboundTcpRule.Action = NET_FW_ACTION_.NET_FW_ACTION_ALLOW;
				inboundTcpRule.Description = desc;
				inboundTcpRule.ApplicationName = path;
				inboundTcpRule.Enabled = true;
				inboundTcpRule.InterfaceTypes = "All";
				// Both rules get the same name, so they differ only by protocol.
				inboundTcpRule.Name = name;
				inboundTcpRule.Direction = NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN;
				inboundTcpRule.Profiles = 7;
				inboundTcpRule.Protocol = 6;
				fwPolicy2.Rules.Add(inboundTcpRule);
			}
			catch (Exception ex)
			{
				// Main returns void, so the exit code is set here to show the failure.
				Console.WriteLine("{0} caught and ignored", ex);
				Environment.ExitCode = 1;
			}
		}
	}
}
