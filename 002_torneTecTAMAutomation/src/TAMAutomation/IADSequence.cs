/*
 * Declares a COM sequence, built on IADExecutionFolder, that can be executed into an AUDResult,
 * synchronized, or have its link broken.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
	[Guid("94DDE91A-20DD-4A6E-8702-8B11407FBF0D"), ComImport, TypeLibType((short)4160)]
	public interface IADSequence : IADExecutionFolder
	{
		/// <summary>
		/// Both arguments are optional BSTRs and take the same dispatch ID, 2600, as Execute on
		/// IADProject1.
		/// </summary>
		[DispId(2600)]
		AUDResult Execute([Optional, In, MarshalAs(UnmanagedType.BStr)] string ExecutionName, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Description);

		[DispId(2602)]
		void Synchronize();

		[DispId(2901)]
		void BreakLink();
	};
}
