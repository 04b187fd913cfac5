/*
 * Delegate matching the element-modified event's name-and-value arguments.
 */
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComVisible(false)]
    public delegate void _IADElementEvents_OnModifiedEventHandler([MarshalAs(UnmanagedType.BStr)] string AttributeName, [MarshalAs(UnmanagedType.Struct)] object NewValue);
}
