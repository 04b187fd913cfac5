/*
 * Declares a dual COM interface that extends IADProject with project-level operations: running an
 * execution that returns an AUDResult, synchronizing, saving, saving under a new name, closing,
 * exporting, and importing a file as an AUDBlock. Each call goes to the COM server under the
 * dispatch ID shown, and these IDs must match the server's type library.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
	/// <summary>
	/// TypeLibType 4160 combines FDispatchable and FDual, so the interface can be called through
	/// IDispatch by these IDs or through its vtable.
	/// </summary>
	[Guid("E73B5595-33AC-4F8D-8EA1-0C97C0916DD1"), ComImport, TypeLibType((short)4160)]
	public interface IADProject1 : IADProject
	{
		[DispId(2600)]
		AUDResult Execute([Optional, In, MarshalAs(UnmanagedType.BStr)] string ExecutionName, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Description);

		[DispId(2602)]
		void Synchronize();

		[DispId(2700)]
		void Save();

		[DispId(2701)]
		void Export([In, MarshalAs(UnmanagedType.BStr)] string ZipFileName, [Optional, In]FileOptions OptionsVal);

		[DispId(2702)]
		void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string NewFileName, [Optional, In]FileOptions OptionsVal);

		[DispId(2704)]
		void Close();

		/// <summary>
		/// A caller that leaves out the last two arguments imports with adZip and with
		/// bCreateDefaultName set to true.
		/// </summary>
		[DispId(2707)]
		AUDBlock ImportFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In]FileFormats FileFormatsVal = FileFormats.adZip, [In]bool bCreateDefaultName = true);

		[DispId(2708)]
		void ExportFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Optional]FileFormats FileFormatsVal, [In, Optional]FileOptions OptionsVal);
	};
}
