/*
 * Delegates for the three execution-folder events; the progress delegate takes one int.
 */
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComVisible(false)]
    public delegate void _IADExecutionFolderEvents_OnExecutionFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _IADExecutionFolderEvents_OnExecutionProgressEventHandler(int ProgressValue);

    [ComVisible(false)]
    public delegate void _IADExecutionFolderEvents_OnExecutionStartedEventHandler();
}
