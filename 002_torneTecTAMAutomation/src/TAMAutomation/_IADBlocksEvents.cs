/*
 * Declares the dispatch-only event interface through which a blocks collection reports items being
 * added or removed. Each item crosses as an IDispatch object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComImport]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [Guid("EC4B5B25-71A8-45ED-981F-5484D1272468")]
    public interface _IADBlocksEvents
    {
        /// <summary>
        /// iPos is the integer position passed with the added object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5500)]
        void OnAdd([MarshalAs(UnmanagedType.IDispatch)] object piDisp, int iPos);

        [DispId(5501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemove([MarshalAs(UnmanagedType.IDispatch)] object piDisp);
    }
}
