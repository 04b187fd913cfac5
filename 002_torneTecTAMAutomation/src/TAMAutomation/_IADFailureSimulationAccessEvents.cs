/*
 * Declares the dispatch-only event raised when an attribute changes, passing the attribute's name
 * and its new value as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("A73B3B12-3817-4ED2-90E9-58CBDB40D2BF")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface _IADFailureSimulationAccessEvents
    {
        [DispId(15500)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([MarshalAs(UnmanagedType.BStr)] string AttributeName, [MarshalAs(UnmanagedType.Struct)] object NewValue);
    }
}
