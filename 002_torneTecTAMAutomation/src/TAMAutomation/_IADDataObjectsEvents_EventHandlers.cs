/*
 * Delegates for the data-object add and remove events, so managed handlers can subscribe.
 */
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComVisible(false)]
    public delegate void _IADDataObjectsEvents_OnAddEventHandler([MarshalAs(UnmanagedType.IDispatch)] object piDisp, int iPos);

    [ComVisible(false)]
    public delegate void _IADDataObjectsEvents_OnRemoveEventHandler([MarshalAs(UnmanagedType.IDispatch)] object piDisp);
}
