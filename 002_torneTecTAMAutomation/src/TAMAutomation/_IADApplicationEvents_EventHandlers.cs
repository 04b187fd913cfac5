/*
 * Declares one delegate for each application event. Each delegate's parameters and marshaling
 * match its event-interface method, so a handler can be attached to the matching event. They are
 * hidden from COM because only managed code subscribes through them.
 */
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [ComVisible(false)]
    public delegate void _IADApplicationEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string ErrorString);

    [ComVisible(false)]
    public delegate void _IADApplicationEvents_OnProjectActivateEventHandler([MarshalAs(UnmanagedType.Interface)] IADProject ActivatedProject);

    /// <summary>
    /// A handler may assign Cancel; the value flows back through the ref parameter to the object
    /// that raised the event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADApplicationEvents_OnProjectCloseEventHandler([MarshalAs(UnmanagedType.Interface)] IADProject ClosingProject, ref bool Cancel);

    [ComVisible(false)]
    public delegate void _IADApplicationEvents_OnProjectClosedEventHandler([MarshalAs(UnmanagedType.Interface)] IADProject ClosedProject);

    /// <summary>
    /// ProjectName arrives as a string with no project object, and the [In][Out] Cancel flag is
    /// passed back to the source.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADApplicationEvents_OnProjectCreateEventHandler([MarshalAs(UnmanagedType.BStr)] string ProjectName, [Out] [In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void _IADApplicationEvents_OnProjectCreatedEventHandler([MarshalAs(UnmanagedType.Interface)] IADProject NewProject);

    [ComVisible(false)]
    public delegate void _IADApplicationEvents_OnProjectOpenEventHandler([MarshalAs(UnmanagedType.BStr)] string ProjectName, [Out] [In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void _IADApplicationEvents_OnProjectOpenedEventHandler([MarshalAs(UnmanagedType.Interface)] IADProject OpenedProject);

    [ComVisible(false)]
    public delegate void _IADApplicationEvents_OnProjectSaveEventHandler([MarshalAs(UnmanagedType.Interface)] IADProject SaveProject, [MarshalAs(UnmanagedType.BStr)] string ProjectFile);

    [ComVisible(false)]
    public delegate void _IADApplicationEvents_OnProjectSavedEventHandler([MarshalAs(UnmanagedType.Interface)] IADProject SavedProject, [MarshalAs(UnmanagedType.BStr)] string ProjectFile);

    [ComVisible(false)]
    public delegate void _IADApplicationEvents_OnWriteEventHandler([MarshalAs(UnmanagedType.BStr)] string OutputString);
}
