/*
 * Extends the project collection with ImportProject, which takes a file format as well as options.
 * Every IADProjects member is declared again here with new and the same dispatch ID, placed ahead
 * of the added method.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace torneTec.TAMAutomation
{
	/// <summary>
	/// 4288 adds FNonExtensible to the dual and dispatchable flags in 4160.
	/// </summary>
	[Guid("856A7C69-C275-4705-BEC6-EFEF5216B200"), ComImport, TypeLibType((short)4288)]
	public interface IADProjects1 : IADProjects
	{
		/// <summary>
		/// A ComImport interface does not carry its base members into its own vtable. The
		/// redeclared members therefore keep the base order ahead of ImportProject, and moving or
		/// dropping one would shift the slot of every method after it.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[DispId(3201)]
		new IADProject Load([In, MarshalAs(UnmanagedType.BStr)] string ProjectName);

		[DispId(3202)]
		new IADProject Import([In, MarshalAs(UnmanagedType.BStr)] string ZipFileName, [In]FileOptions OptionsVal = FileOptions.adCancel);

		[DispId(3203)]
		new void CloseAll();

		[DispId(3204)]
		new void SaveAll();

		[DispId(3205)]
		new IADProject Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(3206)]
		new IADProject Create([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string TemplateName, [In]FileOptions OptionsVal = FileOptions.adCancel);

		/// <summary>
		/// The defaults are adZip and adCancel, and adCancel is also the option default for Import
		/// and Create.
		/// </summary>
		[DispId(3208)]
		IADProject ImportProject([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In]FileFormats FileFormatsVal = FileFormats.adZip, [In]FileOptions OptionsVal = FileOptions.adCancel);
	};
}
