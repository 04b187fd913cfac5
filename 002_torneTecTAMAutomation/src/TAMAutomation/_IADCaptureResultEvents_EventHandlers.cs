/*
 * Delegates matching the capture-result events one for one, with the same VARIANT marshaling, so
 * managed code can attach handlers.
 */
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComVisible(false)]
    public delegate void _IADCaptureResultEvents_OnAddEventHandler([MarshalAs(UnmanagedType.Struct)] object Key, [MarshalAs(UnmanagedType.Struct)] object Value);

    [ComVisible(false)]
    public delegate void _IADCaptureResultEvents_OnRemoveEventHandler([MarshalAs(UnmanagedType.Struct)] object Key, [MarshalAs(UnmanagedType.Struct)] object Value);

    [ComVisible(false)]
    public delegate void _IADCaptureResultEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.Struct)] object Value);
}
