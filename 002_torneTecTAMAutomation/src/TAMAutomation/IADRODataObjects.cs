/*
 * Declares a COM collection of AUDDataObject items, and this interface declares only enumeration
 * and Item lookup by a VARIANT key.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace torneTec.TAMAutomation
{
	[Guid("A64B1BC7-11D4-4192-A3AB-06FA7296E41B"), ComImport, TypeLibType((short)4160)]
	public interface IADRODataObjects : IADNamedCollection
	{
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// Item uses dispatch ID 4300 and returns the matching AUDDataObject.
		/// </summary>
		[DispId(4300)]
		AUDDataObject Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
	};
}
