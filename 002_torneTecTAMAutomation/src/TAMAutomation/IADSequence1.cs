/*
 * Extends IADSequence with ExportFile. The three inherited members are redeclared with new in
 * their original order so that their vtable slots come before the addition.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
	[Guid("32DF6B07-7694-4760-9FF7-B50879E9516F"), ComImport, TypeLibType((short)4160)]
	public interface IADSequence1 : IADSequence
	{
		[DispId(2600)]
		new AUDResult Execute([Optional, In, MarshalAs(UnmanagedType.BStr)] string ExecutionName, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Description);

		[DispId(2602)]
		new void Synchronize();

		[DispId(2901)]
		new void BreakLink();

		/// <summary>
		/// Both the format and the options are optional, as in IADProject1.ExportFile.
		/// </summary>
		[DispId(2903)]
		void ExportFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Optional]FileFormats FileFormatsVal, [In, Optional]FileOptions OptionsVal);
	};
}
