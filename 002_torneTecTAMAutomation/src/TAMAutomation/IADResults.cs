/*
 * Declares the removable COM collection of execution results. It enumerates them, looks one up by
 * a VARIANT key as an AUDResult, and removes one or all of them.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace torneTec.TAMAutomation
{
	[Guid("28F4354C-BAD2-48FF-9083-525C63A13E03"), TypeLibType((short)4160), ComImport]
	public interface IADResults : IADNamedRemoveCollection
	{
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		[DispId(600)]
		void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(601)]
		void RemoveAll();

		/// <summary>
		/// Execute on a project or sequence returns an AUDResult, the same type that Item returns
		/// here.
		/// </summary>
		[DispId(2500)]
		AUDResult Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
	};
}
