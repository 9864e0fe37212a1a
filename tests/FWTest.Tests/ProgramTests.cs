/*
 * Runs the FWTest entry point with given arguments and checks what it prints: two inbound
 * allow-rule lines, protocol 17 (UDP) then 6 (TCP), or one message when arguments fall short. Run
 * captures standard output and restores it even if the entry point throws.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace FWTest.Tests
{
	// One class, so that no two tests capture standard output at once.
	public class ProgramTests
	{
		// The program's entry point, as it runs; its [TypeIdentifier] types can't be named from here.
		static string[] Run(params string[] args)
		{
			StringWriter output = new StringWriter();
			TextWriter original = Console.Out;
			Console.SetOut(output);
			try
			{
				// Wrapping args in an object array passes the whole string array as Main's single
				// parameter.
				Assembly.Load("FWTest").EntryPoint.Invoke(null, new object[] { args });
			}
			finally
			{
				Console.SetOut(original);
			}
			// RemoveEmptyEntries drops the empty piece after the final newline, so two rules yield
			// exactly two lines.
			return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
		}

		static string Rule(string name, string description, string path, int protocol)
		{
			return $"Rule added: Name={name} Description={description} ApplicationName={path} Protocol={protocol} "
				+ "Direction=NET_FW_RULE_DIR_IN InterfaceTypes=All Enabled=True Profiles=7 Action=NET_FW_ACTION_ALLOW";
		}

		[Fact]
		public void AddsUdpThenTcpInboundAllowRuleForTheApplication()
		{
			string[] lines = Run("-path:/usr/bin/myapp", "-name:MyApp", "-desc:My app");

			Assert.Equal(new[] { Rule("MyApp", "My app", "/usr/bin/myapp", 17), Rule("MyApp", "My app", "/usr/bin/myapp", 6) }, lines);
		}

		[Fact]
		public void TakesOptionsInAnyOrderIgnoresOtherArgumentsAndLeavesMissingOnesEmpty()
		{
			string[] lines = Run("-name:Svc", "extra", "-path:/opt/svc");

			// With no -desc: given, the expected line reads "Description= ApplicationName=".
			Assert.Equal(new[] { Rule("Svc", "", "/opt/svc", 17), Rule("Svc", "", "/opt/svc", 6) }, lines);
		}

		[Fact]
		public void OneArgumentOrNoPathAddsNoRule()
		{
			Assert.Equal(new[] { "FWTest not enough args." }, Run("-path:/usr/bin/myapp"));
			Assert.Equal(new[] { "FWTest no path given." }, Run("-name:MyApp", "-desc:My app"));
		}
	}
}
