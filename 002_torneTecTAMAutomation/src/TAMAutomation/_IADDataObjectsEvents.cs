/*
 * Declares the dispatch-only events of a data-object collection for added and removed items. The
 * added item comes as an IDispatch object together with its integer position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("85843823-B8EA-4343-A058-E0A6CE798EA7")]
    [InterfaceType(2)]
    [TypeLibType(4096)]
    [ComImport]
    public interface _IADDataObjectsEvents
    {
        [DispId(5600)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAdd([MarshalAs(UnmanagedType.IDispatch)] object piDisp, int iPos);

        [DispId(5601)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemove([MarshalAs(UnmanagedType.IDispatch)] object piDisp);
    }
}
