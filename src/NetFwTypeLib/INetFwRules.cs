/*
 * Declares the policy's COM rule collection, which Main uses only to add each built rule through
 * Add at DispId 2.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NetFwTypeLib
{
	[Guid("9c4c6277-5027-441e-afae-ca1f542da009")]
	[ComImport]
	[TypeIdentifier]
	public interface INetFwRules : IEnumerable
	{
		[DispId(2)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] INetFwRule rule);
	}

}
