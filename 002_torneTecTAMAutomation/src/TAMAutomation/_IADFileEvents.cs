/*
 * Declares the dispatch-only event a file object raises when its path changes, passing the new
 * path as a BSTR string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("ECA5F4A5-80C0-4D49-A61B-340381026379")]
    [InterfaceType(2)]
    [TypeLibType(4096)]
    [ComImport]
    public interface _IADFileEvents
    {
        [DispId(5400)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPathChanged([MarshalAs(UnmanagedType.BStr)] string newVal);
    }
}
