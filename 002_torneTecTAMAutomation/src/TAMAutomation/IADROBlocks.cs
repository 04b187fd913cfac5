/*
 * Declares a COM collection of AUDBlock objects, and this interface declares only enumeration and
 * Item lookup by a VARIANT key.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace torneTec.TAMAutomation
{
	[Guid("0B0A2E38-0884-4568-B08A-748C41264C24"), TypeLibType((short)4160), ComImport]
	public interface IADROBlocks : IADNamedCollection
	{
		/// <summary>
		/// Uses the same new-enum ID and enumerator marshaler as the other collections, so foreach
		/// yields the blocks.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		[DispId(4200)]
		AUDBlock Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
	};
}
