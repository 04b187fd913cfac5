/*
 * Declares the dispatch-only event raised when an element is modified, naming the changed
 * attribute and passing its new value as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [InterfaceType(2)]
    [Guid("0656C330-73B7-417E-ACFD-E0E93141B7A5")]
    [TypeLibType(4096)]
    [ComImport]
    public interface _IADElementEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5000)]
        void OnModified([MarshalAs(UnmanagedType.BStr)] string AttributeName, [MarshalAs(UnmanagedType.Struct)] object NewValue);
    }
}
