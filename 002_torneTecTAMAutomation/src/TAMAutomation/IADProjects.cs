/*
 * Declares the COM collection interface for projects. It can enumerate projects and can load,
 * import, create, look up, save or close them, and the calls that produce a project return it as
 * IADProject. The dispatch IDs run from 3201 to 3206.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace torneTec.TAMAutomation
{
	[Guid("3DE417A3-B5E3-4ED7-901A-EA8E6BBBE5A8"), TypeLibType((short)4160), ComImport]
	public interface IADProjects : IADNamedCollection
	{
		/// <summary>
		/// DispId -4 is the standard new-enum member. The custom marshaler wraps the server's
		/// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		[DispId(3201)]
		IADProject Load([In, MarshalAs(UnmanagedType.BStr)] string ProjectName);

		[DispId(3202)]
		IADProject Import([In, MarshalAs(UnmanagedType.BStr)] string ZipFileName, [In]FileOptions OptionsVal = FileOptions.adCancel);

		[DispId(3203)]
		void CloseAll();

		[DispId(3204)]
		void SaveAll();

		/// <summary>
		/// Index is marshaled as a VARIANT, so any key type that the server accepts can be passed.
		/// </summary>
		[DispId(3205)]
		IADProject Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(3206)]
		IADProject Create([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string TemplateName, [In]FileOptions OptionsVal = FileOptions.adCancel);
	};
}
