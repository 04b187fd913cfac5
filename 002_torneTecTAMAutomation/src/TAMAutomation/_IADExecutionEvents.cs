/*
 * Declares a dispatch-only execution event that passes no arguments and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("C1645BC6-30D7-4E67-9E8D-8164C320FA7B")]
    [InterfaceType(2)]
    [TypeLibType(4096)]
    [ComImport]
    public interface _IADExecutionEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5103)]
        void ShouldExecutionBeStopped();
    }
}
