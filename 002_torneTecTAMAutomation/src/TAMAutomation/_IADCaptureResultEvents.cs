/*
 * Declares the dispatch-only events of a capture result: a change of the whole value, and
 * additions and removals of key/value pairs. Keys and values all cross as VARIANTs, so handlers
 * have to cast them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("ED96CDFA-8729-4FF6-B684-BDAABAD9E4AB")]
    [InterfaceType(2)]
    [TypeLibType(4096)]
    [ComImport]
    public interface _IADCaptureResultEvents
    {
        [DispId(13200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Both OnAdd and OnRemove pass the key along with its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13201)]
        void OnAdd([MarshalAs(UnmanagedType.Struct)] object Key, [MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(13202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemove([MarshalAs(UnmanagedType.Struct)] object Key, [MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
