/*
 * Extends the test sequence interface with file export. It redeclares the inherited members first
 * and then adds ExportFile, so that the interface's slot order matches the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("2971ED3B-E926-4152-B605-81B879732CD4")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IADTestSequence1 : IADTestSequence
    {
        /// <summary>
        /// The runtime builds a ComImport interface's slots only from the members it declares
        /// itself. These "new" redeclarations therefore occupy the first three slots in base order
        /// and keep the same DispIds, which puts ExportFile after them.
        /// </summary>
        [DispId(2600)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new AUDResult Execute([Optional][In][MarshalAs(UnmanagedType.BStr)] string ExecutionName, [Optional][In][MarshalAs(UnmanagedType.BStr)] string Description);

        [DispId(2602)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Synchronize();

        [DispId(2901)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void BreakLink();

        /// <summary>
        /// FileName is required; FileFormatsVal and OptionsVal are optional, so a caller may pass
        /// only a path.
        /// </summary>
        [DispId(10800)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [Optional][In] FileFormats FileFormatsVal, [Optional][In] FileOptions OptionsVal);
    }
}
