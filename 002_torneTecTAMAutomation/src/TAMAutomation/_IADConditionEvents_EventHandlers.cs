/*
 * Delegate for the condition value-changed event, which receives a string.
 */
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComVisible(false)]
    public delegate void _IADConditionEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string NewValue);
}
