/*
 * Delegate for that argument-free execution event.
 */
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComVisible(false)]
    public delegate void _IADExecutionEvents_ShouldExecutionBeStoppedEventHandler();
}
