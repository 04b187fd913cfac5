/*
 * Declares the removable COM collection of reports. It enumerates and indexes AUDReport items,
 * removes one or all of them, and generates a new report through GenerateReport.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace torneTec.TAMAutomation
{
	[Guid("42C0D0AB-DE41-45B4-B474-9D91B09C4B29"), TypeLibType((short)4160), ComImport]
	public interface IADReports : IADNamedRemoveCollection
	{
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// Remove and RemoveAll use IDs 600 and 601, the same IDs as in IADResults.
		/// </summary>
		[DispId(600)]
		void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(601)]
		void RemoveAll();

		/// <summary>
		/// Takes no arguments and returns the generated report as an AUDReport.
		/// </summary>
		[DispId(2300)]
		AUDReport GenerateReport();

		[DispId(2301)]
		AUDReport Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
	};
}
