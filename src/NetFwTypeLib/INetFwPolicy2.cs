/*
 * Declares the COM policy interface that Main casts the created policy object to; it exposes only
 * the rule collection, read through DispId 7.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NetFwTypeLib
{
	[Guid("98325047-c671-4174-8d81-defcd3f03186")]
	[ComImport]
	[TypeIdentifier]
	public interface INetFwPolicy2
	{
		INetFwRules Rules
		{
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

}
