/*
 * Declares the dispatch-only events of a dictionary: a change of the whole value, and additions
 * and removals of key/value pairs, with every argument passed as a VARIANT. Its shape matches the
 * capture-result events, but it uses its own DispIds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [Guid("9F4D7DFC-95DE-43A0-8652-6F621DBCD0B1")]
    [ComImport]
    public interface _IADDictionaryEvents
    {
        [DispId(13000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// The key and the value arrive as separate VARIANTs.
        /// </summary>
        [DispId(13001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAdd([MarshalAs(UnmanagedType.Struct)] object Key, [MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(13002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemove([MarshalAs(UnmanagedType.Struct)] object Key, [MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
