/*
 * Declares the dispatch-only event that a color object raises when its value changes, passing the
 * new value as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("C8843B6A-F8AD-4D0F-AE59-516D14C0111E")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface _IADColorEvents
    {
        [DispId(9900)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([MarshalAs(UnmanagedType.Struct)] object newVal);
    }
}
