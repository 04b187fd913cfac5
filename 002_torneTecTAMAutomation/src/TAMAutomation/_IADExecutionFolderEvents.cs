/*
 * Declares the dispatch-only events of an execution folder: a started notification, a finished
 * notification, and an integer progress value in between. None of them returns anything to the
 * source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("15398370-CCD9-45A0-8221-13C009486235")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface _IADExecutionFolderEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5100)]
        void OnExecutionStarted();

        [DispId(5101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnExecutionFinished();

        /// <summary>
        /// ProgressValue is passed as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5102)]
        void OnExecutionProgress(int ProgressValue);
    }
}
