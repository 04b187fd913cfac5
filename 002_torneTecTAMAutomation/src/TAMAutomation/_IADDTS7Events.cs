/*
 * Declares the dispatch-only event raised when an attribute changes, passing the attribute's name
 * and its new value as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("3342D2D8-6BDE-49EF-9C70-F74FBE1A6D5C")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface _IADDTS7Events
    {
        [DispId(14700)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([MarshalAs(UnmanagedType.BStr)] string AttributeName, [MarshalAs(UnmanagedType.Struct)] object NewValue);
    }
}
