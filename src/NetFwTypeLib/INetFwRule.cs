/*
 * Declares the COM rule interface whose properties Main fills in before adding each rule. Each
 * property's getter and setter share one DispId, and every string property is marshaled as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NetFwTypeLib
{
	[Guid("AF230D27-BABA-4E42-ACED-F524F22CFCE2")]
	[TypeIdentifier]
	[ComImport]
	public interface INetFwRule
	{
		string Name
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string Description
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(2)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string ApplicationName
		{
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(3)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Main writes 17 for the UDP rule and 6 for the TCP rule.
		/// </summary>
		int Protocol
		{
			[DispId(5)]
			get;
			[DispId(5)]
			[param: In]
			set;
		}

		NET_FW_RULE_DIRECTION_ Direction
		{
			[DispId(11)]
			get;
			[DispId(11)]
			[param: In]
			set;
		}

		string InterfaceTypes
		{
			[DispId(13)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(13)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Main sets this to true on both rules.
		/// </summary>
		bool Enabled
		{
			[DispId(14)]
			get;
			[DispId(14)]
			[param: In]
			set;
		}

		/// <summary>
		/// Main writes 7 here for both rules.
		/// </summary>
		int Profiles
		{
			[DispId(16)]
			get;
			[DispId(16)]
			[param: In]
			set;
		}

		/// <summary>
		/// Main sets NET_FW_ACTION_ALLOW, which is 1 in the shown enum.
		/// </summary>
		NET_FW_ACTION_ Action
		{
			[DispId(18)]
			get;
			[DispId(18)]
			[param: In]
			set;
		}
	}

}
