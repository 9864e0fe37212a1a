// Stand-in for the Windows Firewall's COM classes (ProgIDs HNetCfg.FwPolicy2 and HNetCfg.FWRule),
// compiled into FWTest only off Windows. A rule added is kept in memory and printed, not applied.
using System;
using System.Collections;
using System.Collections.Generic;
using NetFwTypeLib;

namespace HNetCfg
{
	public class FwPolicy2 : INetFwPolicy2
	{
		public INetFwRules Rules { get; } = new FwRules();
	}

	public class FwRules : INetFwRules
	{
		readonly List<INetFwRule> rules = new List<INetFwRule>();

		public void Add(INetFwRule rule)
		{
			rules.Add(rule);
			Console.WriteLine("Rule added: Name={0} Description={1} ApplicationName={2} Protocol={3} Direction={4} InterfaceTypes={5} Enabled={6} Profiles={7} Action={8}",
				rule.Name, rule.Description, rule.ApplicationName, rule.Protocol, rule.Direction,
				rule.InterfaceTypes, rule.Enabled, rule.Profiles, rule.Action);
		}

		public IEnumerator GetEnumerator()
		{
			return rules.GetEnumerator();
		}
	}

	public class FWRule : INetFwRule
	{
		public string Name { get; set; }
		public string Description { get; set; }
		public string ApplicationName { get; set; }
		public int Protocol { get; set; }
		public NET_FW_RULE_DIRECTION_ Direction { get; set; }
		public string InterfaceTypes { get; set; }
		public bool Enabled { get; set; }
		public int Profiles { get; set; }
		public NET_FW_ACTION_ Action { get; set; }
	}
}
