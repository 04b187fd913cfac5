/*
 * Declares the dispatch-only event that a condition raises when its value changes; unlike most
 * value events, it passes the new value as a BSTR string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("75E28769-933F-4EAD-8F34-D15A3786B408")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface _IADConditionEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6200)]
        void OnValueChanged([MarshalAs(UnmanagedType.BStr)] string NewValue);
    }
}
