/*
 * Adds ImportEx and LoadEx to the project collection, and each takes a flag for manual update
 * confirmation. Every IADProjects1 member, ImportProject included, is repeated with new and its
 * dispatch ID, so each keeps its vtable slot in front of the two additions.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace torneTec.TAMAutomation
{
	[Guid("CCD9BA34-3C9F-4BD7-9636-83C8906C53E0"), ComImport, TypeLibType((short)4288)]
	public interface IADProjects2 : IADProjects1
	{
		/// <summary>
		/// The redeclarations follow the order inherited from IADProjects1, and each ID must stay
		/// as it is there because late-bound callers reach a member by its dispatch ID.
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

		[DispId(3208)]
		new IADProject ImportProject([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In]FileFormats FileFormatsVal = FileFormats.adZip, [In]FileOptions OptionsVal = FileOptions.adCancel);

		/// <summary>
		/// Takes the same parameters and defaults as ImportProject, plus
		/// boolManuelUpdateConfirmation, which defaults to false when left out.
		/// </summary>
		[DispId(3209)]
		IADProject ImportEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In]FileFormats FileFormatsVal = FileFormats.adZip, [In]FileOptions OptionsVal = FileOptions.adCancel, [In]bool boolManuelUpdateConfirmation = false);

		/// <summary>
		/// Takes the project name as Load does, plus the same confirmation flag defaulting to
		/// false.
		/// </summary>
		[DispId(3210)]
		IADProject LoadEx([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In]bool boolManuelUpdateConfirmation = false);
	};
}
