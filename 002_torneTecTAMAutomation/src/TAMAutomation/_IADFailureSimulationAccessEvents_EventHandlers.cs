/*
 * Delegate matching that name-and-value change event, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComVisible(false)]
    public delegate void _IADFailureSimulationAccessEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string AttributeName, [MarshalAs(UnmanagedType.Struct)] object NewValue);
}
