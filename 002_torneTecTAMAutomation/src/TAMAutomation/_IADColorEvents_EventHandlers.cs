/*
 * Delegate for the color value-changed event, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComVisible(false)]
    public delegate void _IADColorEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.Struct)] object newVal);
}
