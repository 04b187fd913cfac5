/*
 * Declares the dual COM interface for a test sequence, extending IADSequence with execute,
 * synchronize and break-link calls. Every call goes straight to the COM object through the
 * runtime, and late-bound callers find each member by its DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("FC2DD907-D873-4A88-9DEB-FC7EC0463A58")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IADTestSequence : IADSequence
    {
        /// <summary>
        /// Both strings are optional BSTRs, and the AUDResult comes back as a COM interface pointer
        /// rather than a copied value.
        /// </summary>
        [DispId(2600)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        AUDResult Execute([Optional][In][MarshalAs(UnmanagedType.BStr)] string ExecutionName, [Optional][In][MarshalAs(UnmanagedType.BStr)] string Description);

        [DispId(2602)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Synchronize();

        [DispId(2901)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BreakLink();
    }
}
