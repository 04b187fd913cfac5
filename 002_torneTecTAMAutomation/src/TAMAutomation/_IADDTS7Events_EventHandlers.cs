/*
 * Delegate matching that name-and-value change event.
 */
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComVisible(false)]
    public delegate void _IADDTS7Events_OnValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string AttributeName, [MarshalAs(UnmanagedType.Struct)] object NewValue);
}
