/*
 * Delegate for the path-changed event, which receives the new path.
 */
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComVisible(false)]
    public delegate void _IADFileEvents_OnPathChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string newVal);
}
