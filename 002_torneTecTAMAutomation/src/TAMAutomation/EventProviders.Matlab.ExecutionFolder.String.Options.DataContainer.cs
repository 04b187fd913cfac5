/*
 * Bridges COM connection-point events to .NET delegates for several event interfaces. Each event
 * provider wraps an object cast to IConnectionPointContainer. On the first handler added, it looks
 * up one connection point by interface id. For every handler it then creates a new sink helper,
 * advises it and keeps it in a list with the returned cookie. The COM source calls methods on the
 * sinks, which forward each call to their stored delegate or do nothing when it is null. Removing
 * a handler unadvises its sink by cookie, and removing the last sink releases the connection
 * point, so the next add starts over.
 */
namespace torneTec.TAMAutomation
{
    #pragma warning disable 1591

    /// <summary>
    /// COM-visible sink advised by the Matlab event provider. FHidden marks it hidden in a type
    /// library, and ClassInterfaceType.None exposes it to COM only through the interfaces it
    /// implements, with no generated class interface.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADMatlabEvents_SinkHelper : _IADMatlabEvents
    {
        /// <summary>
        /// Assigned by the provider's add accessor right after Advise. While it is null, calls from
        /// the source are ignored.
        /// </summary>
        public _IADMatlabEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider's remove passes
        /// it to Unadvise to end exactly this one connection.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM event source. It passes name and value unchanged to the stored
        /// delegate and does nothing when no delegate is set.
        /// </summary>
        public void OnValueChanged(string name, object value)
        {
            if (m_OnValueChangedDelegate != null)
            {
                m_OnValueChangedDelegate(name, value);
                return ;
            }
        }

        /// <summary>
        /// Internal, so sinks are created by the providers in this assembly. It starts with cookie
        /// 0 and no delegate, meaning not yet advised.
        /// </summary>
        internal _IADMatlabEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
        }
    }

    internal sealed partial class _IADMatlabEvents_EventProvider : _IADMatlabEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Event source given to the constructor. Init uses it to find the connection point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per added handler, in the order they were added. Init creates it,
        /// and it is set back to null when the last sink is removed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before the first add and again after the last remove. The add accessor checks for
        /// null to decide whether Init must run first.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface named by the 16-byte id and starts a
        /// new empty sink list. It is called from add while the provider lock is held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid iid = new System.Guid(new byte[] { 211, 34, 27, 175, 11, 165, 40, 76, 186, 180, 124, 52, 137, 196, 115, 247 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each subscription gets its own COM connection rather than sharing one sink. Adding the
        /// same delegate twice therefore advises two sinks, and the source calls that delegate
        /// twice per event.
        /// </summary>
        public event _IADMatlabEvents_OnValueChangedEventHandler OnValueChanged
        {
            add
            {
                // Locks on the provider so that Init, Advise and the list update from concurrent
                // adds and removes cannot interleave.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var sinkHelper = new _IADMatlabEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the sink with the COM source and returns the cookie that
                    // later identifies this connection to Unadvise.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnValueChangedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    // The list is null when nothing was ever added or after the last sink was
                    // removed. Removing then does nothing.
                    if (m_aEventSinkHelpers == null)
                        return ;
                    int index = 0;
                    // count is read once. The loop stops at the first match, so the RemoveAt
                    // inside never shifts items that are still to be visited.
                    int count = m_aEventSinkHelpers.Count;
                    if (0 >= count)
                    {
                        return ;
                    }
                    do
                    {
                        var sinkHelper = ((_IADMatlabEvents_SinkHelper)m_aEventSinkHelpers[index]);
                        // Matches by delegate equality and removes only the first matching sink.
                        // For a delegate added twice, one remove leaves one subscription; a
                        // delegate that was never added changes nothing.
                        if (sinkHelper.m_OnValueChangedDelegate != null && sinkHelper.m_OnValueChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was taken before RemoveAt, so a value of 1 means the list is
                            // now empty. The connection point is released and both fields are
                            // reset, so the next add calls Init again.
                            if (count == 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// Only stores the container. The cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer, and no connection point is looked up until the
        /// first handler is added.
        /// </summary>
        public _IADMatlabEvents_EventProvider(object ConnectionPointContainerObject)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainerObject);
        }

        /// <summary>
        /// Runs the type's Finalize through reflection, then suppresses finalization so the garbage
        /// collector does not run it a second time for this instance.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the three execution-folder callbacks. Each instance is created for one event, so
    /// only that event's delegate is set and the other two stay null.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADExecutionFolderEvents_SinkHelper : _IADExecutionFolderEvents
    {
        /// <summary>
        /// Only one of these three delegate fields is set per sink, chosen by the event whose add
        /// accessor created it.
        /// </summary>
        public _IADExecutionFolderEvents_OnExecutionStartedEventHandler m_OnExecutionStartedDelegate;

        public _IADExecutionFolderEvents_OnExecutionFinishedEventHandler m_OnExecutionFinishedDelegate;

        public _IADExecutionFolderEvents_OnExecutionProgressEventHandler m_OnExecutionProgressDelegate;

        /// <summary>
        /// Cookie from Advise, used by whichever remove accessor matches this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the start notification only if this sink was created for OnExecutionStarted;
        /// sinks created for the other two events ignore it.
        /// </summary>
        public void OnExecutionStarted()
        {
            if (m_OnExecutionStartedDelegate != null)
            {
                m_OnExecutionStartedDelegate();
                return ;
            }
        }

        /// <summary>
        /// Forwards the finish notification only from sinks created for OnExecutionFinished.
        /// </summary>
        public void OnExecutionFinished()
        {
            if (m_OnExecutionFinishedDelegate != null)
            {
                m_OnExecutionFinishedDelegate();
                return ;
            }
        }

        /// <summary>
        /// Passes the progress value on exactly as received; no range check or scaling happens
        /// here.
        /// </summary>
        public void OnExecutionProgress(int progress)
        {
            if (m_OnExecutionProgressDelegate != null)
            {
                m_OnExecutionProgressDelegate(progress);
                return ;
            }
        }

        /// <summary>
        /// Starts unadvised with all three delegates null, until an add accessor fills in one of
        /// them.
        /// </summary>
        internal _IADExecutionFolderEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnExecutionStartedDelegate = null;
            m_OnExecutionFinishedDelegate = null;
            m_OnExecutionProgressDelegate = null;
        }
    }

    internal sealed partial class _IADExecutionFolderEvents_EventProvider : _IADExecutionFolderEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Shared by all three events: sinks for started, finished and progress handlers sit in one
        /// list behind one connection point.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// One connection point serves all three events, because the interface id in Init covers
        /// the whole callback interface.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the other providers, with the id of the execution-folder event interface.
        /// It runs on the first add of any of the three events.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid iid = new System.Guid(new byte[] { 112, 131, 57, 21, 217, 204, 160, 69, 130, 33, 19, 192, 9, 72, 98, 53 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each handler added here gets its own sink, whose only set delegate is the started one.
        /// </summary>
        public event _IADExecutionFolderEvents_OnExecutionStartedEventHandler OnExecutionStarted
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var sinkHelper = new _IADExecutionFolderEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie from Advise is stored on the sink before it joins the shared
                    // list, so remove can always unadvise it.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnExecutionStartedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    // Null after the last sink of any of the three events was removed, or before
                    // any was added.
                    if (m_aEventSinkHelpers == null)
                        return ;
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 >= count)
                    {
                        return ;
                    }
                    do
                    {
                        var sinkHelper = ((_IADExecutionFolderEvents_SinkHelper)m_aEventSinkHelpers[index]);
                        // Only the started delegate is compared here. A sink added for another
                        // event never matches, even if it wraps the same delegate object.
                        if (sinkHelper.m_OnExecutionStartedDelegate != null && sinkHelper.m_OnExecutionStartedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // count covers sinks of all three events. Example: one started
                                // handler and one progress handler give count 2, so removing the
                                // started one keeps the connection point. A later removal of the
                                // progress handler sees count 1 and releases it.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as OnExecutionStarted, storing the delegate in the finished
        /// field of a new sink.
        /// </summary>
        public event _IADExecutionFolderEvents_OnExecutionFinishedEventHandler OnExecutionFinished
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var sinkHelper = new _IADExecutionFolderEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnExecutionFinishedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return ;
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 >= count)
                    {
                        return ;
                    }
                    do
                    {
                        var sinkHelper = ((_IADExecutionFolderEvents_SinkHelper)m_aEventSinkHelpers[index]);
                        // Compares only the finished delegate, so sinks of the other two events
                        // are stepped over.
                        if (sinkHelper.m_OnExecutionFinishedDelegate != null && sinkHelper.m_OnExecutionFinishedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Releasing here also ends delivery for the other two events, but
                                // it only happens when this sink was the last one in the shared
                                // list.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// Same scheme again, with the handler stored in the progress field of its own sink.
        /// </summary>
        public event _IADExecutionFolderEvents_OnExecutionProgressEventHandler OnExecutionProgress
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var sinkHelper = new _IADExecutionFolderEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnExecutionProgressDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return ;
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 >= count)
                    {
                        return ;
                    }
                    do
                    {
                        var sinkHelper = ((_IADExecutionFolderEvents_SinkHelper)m_aEventSinkHelpers[index]);
                        // Compares only the progress delegate, leaving started and finished sinks
                        // untouched.
                        if (sinkHelper.m_OnExecutionProgressDelegate != null && sinkHelper.m_OnExecutionProgressDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// Stores the container only. The shared connection point is looked up on the first add of
        /// any of the three events.
        /// </summary>
        public _IADExecutionFolderEvents_EventProvider(object ConnectionPointContainerObject)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainerObject);
        }

        /// <summary>
        /// Same reflective Finalize call followed by SuppressFinalize as the other providers.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the string event interface, with one delegate and the same forwarding rule as the
    /// other sinks.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADStringEvents_SinkHelper : _IADStringEvents
    {
        public _IADStringEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Receives only the new value; no name or previous value passes through this callback.
        /// </summary>
        public void OnValueChanged(string newValue)
        {
            if (m_OnValueChangedDelegate != null)
            {
                m_OnValueChangedDelegate(newValue);
                return ;
            }
        }

        /// <summary>
        /// Starts with cookie 0 and no delegate, until the provider's add accessor fills both in.
        /// </summary>
        internal _IADStringEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
        }
    }

    internal sealed partial class _IADStringEvents_EventProvider : _IADStringEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One sink per added handler, reset to null when the last one is removed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the string event interface's connection point by its own id and starts an empty
        /// sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid iid = new System.Guid(new byte[] { 192, 255, 203, 178, 223, 63, 239, 72, 190, 233, 186, 166, 64, 140, 3, 10 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add advises a new sink, so duplicate delegates receive each change once per add.
        /// </summary>
        public event _IADStringEvents_OnValueChangedEventHandler OnValueChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var sinkHelper = new _IADStringEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the sink is added to the list. If Advise throws, the sink
                    // is never recorded.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnValueChangedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    // Returns at once when no sink list exists.
                    if (m_aEventSinkHelpers == null)
                        return ;
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 >= count)
                    {
                        return ;
                    }
                    do
                    {
                        var sinkHelper = ((_IADStringEvents_SinkHelper)m_aEventSinkHelpers[index]);
                        // Removes the first sink whose delegate equals the given one; other sinks
                        // stay advised.
                        if (sinkHelper.m_OnValueChangedDelegate != null && sinkHelper.m_OnValueChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Reached only when the list held exactly this one sink. The
                                // connection point is then released and both fields cleared.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// Casts and stores the source object. Lookup is deferred to the first add.
        /// </summary>
        public _IADStringEvents_EventProvider(object ConnectionPointContainerObject)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainerObject);
        }

        /// <summary>
        /// Same reflective Finalize call followed by SuppressFinalize as the other providers.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the options event interface. It holds only a cookie and no delegates, so it
    /// forwards nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADOptionsEvents_SinkHelper : _IADOptionsEvents
    {
        public int m_dwCookie;

        internal _IADOptionsEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _IADOptionsEvents_EventProvider : _IADOptionsEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Created empty by Init and otherwise unchanged by the members in this class.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the options event interface's connection point by its id and creates an empty
        /// sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid iid = new System.Guid(new byte[] { 103, 237, 112, 148, 20, 13, 29, 76, 150, 52, 169, 194, 10, 203, 88, 235 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Stores the source cast to IConnectionPointContainer. The cast throws if the object does
        /// not implement it.
        /// </summary>
        public _IADOptionsEvents_EventProvider(object ConnectionPointContainerObject)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainerObject);
        }

        /// <summary>
        /// Same reflective Finalize call followed by SuppressFinalize as the other providers.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the data-container event interface. Like the options sink, it holds only a cookie.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADDataContainerEvents_SinkHelper : _IADDataContainerEvents
    {
        public int m_dwCookie;

        internal _IADDataContainerEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _IADDataContainerEvents_EventProvider : _IADDataContainerEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Created empty by Init.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the data-container event interface's connection point by its id and creates an
        /// empty sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid iid = new System.Guid(new byte[] { 124, 220, 85, 56, 29, 111, 225, 75, 147, 76, 50, 213, 61, 52, 154, 230 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Stores the source cast to IConnectionPointContainer, with no COM calls yet.
        /// </summary>
        public _IADDataContainerEvents_EventProvider(object ConnectionPointContainerObject)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainerObject);
        }

        /// <summary>
        /// Same reflective Finalize call followed by SuppressFinalize as the other providers.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the application events, with one delegate field per callback. Each callback
    /// forwards only when its own field is set.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IADApplicationEvents_SinkHelper : _IADApplicationEvents
    {
        public _IADApplicationEvents_OnErrorEventHandler m_OnErrorDelegate;

        public _IADApplicationEvents_OnWriteEventHandler m_OnWriteDelegate;

        public _IADApplicationEvents_OnProjectCreatedEventHandler m_OnProjectCreatedDelegate;

        public _IADApplicationEvents_OnProjectOpenedEventHandler m_OnProjectOpenedDelegate;

        public _IADApplicationEvents_OnProjectActivateEventHandler m_OnProjectActivateDelegate;

        public _IADApplicationEvents_OnProjectCreateEventHandler m_OnProjectCreateDelegate;

        public _IADApplicationEvents_OnProjectOpenEventHandler m_OnProjectOpenDelegate;

        public _IADApplicationEvents_OnProjectSaveEventHandler m_OnProjectSaveDelegate;

        public _IADApplicationEvents_OnProjectSavedEventHandler m_OnProjectSavedDelegate;

        public _IADApplicationEvents_OnProjectCloseEventHandler m_OnProjectCloseDelegate;

        public _IADApplicationEvents_OnProjectClosedEventHandler m_OnProjectClosedDelegate;

        /// <summary>
        /// Cookie from Advise that identifies this sink's connection to its source.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the error message unchanged; with no delegate set, the message is ignored.
        /// </summary>
        public void OnError(string message)
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate(message);
                return ;
            }
        }

        /// <summary>
        /// Passes the text unchanged to the write handler, if one is set.
        /// </summary>
        public void OnWrite(string text)
        {
            if (m_OnWriteDelegate != null)
            {
                m_OnWriteDelegate(text);
                return ;
            }
        }

        /// <summary>
        /// Hands the project object straight to the handler without wrapping it.
        /// </summary>
        public void OnProjectCreated(IADProject project)
        {
            if (m_OnProjectCreatedDelegate != null)
            {
                m_OnProjectCreatedDelegate(project);
                return ;
            }
        }

        public void OnProjectOpened(IADProject project)
        {
            if (m_OnProjectOpenedDelegate != null)
            {
                m_OnProjectOpenedDelegate(project);
                return ;
            }
        }

        public void OnProjectActivate(IADProject project)
        {
            if (m_OnProjectActivateDelegate != null)
            {
                m_OnProjectActivateDelegate(project);
                return ;
            }
        }

        /// <summary>
        /// cancel is passed by reference, so a handler that sets it changes the value the COM
        /// caller sees once the call returns. With no delegate set, cancel keeps the value the
        /// caller passed in.
        /// </summary>
        public void OnProjectCreate(string path, ref bool cancel)
        {
            if (m_OnProjectCreateDelegate != null)
            {
                m_OnProjectCreateDelegate(path, ref cancel);
                return ;
            }
        }

        /// <summary>
        /// Same by-reference cancel as OnProjectCreate, here for opening the project at path.
        /// </summary>
        public void OnProjectOpen(string path, ref bool cancel)
        {
            if (m_OnProjectOpenDelegate != null)
            {
                m_OnProjectOpenDelegate(path, ref cancel);
                return ;
            }
        }

        /// <summary>
        /// Forwards both the project and the target path. Unlike OnProjectClose, this callback has
        /// no cancel argument.
        /// </summary>
        public void OnProjectSave(IADProject project, string path)
        {
            if (m_OnProjectSaveDelegate != null)
            {
                m_OnProjectSaveDelegate(project, path);
                return ;
            }
        }

        /// <summary>
        /// Forwards the project and the path it was saved to.
        /// </summary>
        public void OnProjectSaved(IADProject project, string path)
        {
            if (m_OnProjectSavedDelegate != null)
            {
                m_OnProjectSavedDelegate(project, path);
                return ;
            }
        }

        /// <summary>
        /// The handler can set cancel, and the value flows back to the COM caller through the
        /// reference.
        /// </summary>
        public void OnProjectClose(IADProject project, ref bool cancel)
        {
            if (m_OnProjectCloseDelegate != null)
            {
                m_OnProjectCloseDelegate(project, ref cancel);
                return ;
            }
        }

        /// <summary>
        /// Forwards the project after it has closed; no cancel argument is offered here.
        /// </summary>
        public void OnProjectClosed(IADProject project)
        {
            if (m_OnProjectClosedDelegate != null)
            {
                m_OnProjectClosedDelegate(project);
                return ;
            }
        }

        /// <summary>
        /// All eleven delegates start null, so every callback does nothing until its delegate is
        /// assigned.
        /// </summary>
        internal _IADApplicationEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnErrorDelegate = null;
            m_OnWriteDelegate = null;
            m_OnProjectCreatedDelegate = null;
            m_OnProjectOpenedDelegate = null;
            m_OnProjectActivateDelegate = null;
            m_OnProjectCreateDelegate = null;
            m_OnProjectOpenDelegate = null;
            m_OnProjectSaveDelegate = null;
            m_OnProjectSavedDelegate = null;
            m_OnProjectCloseDelegate = null;
            m_OnProjectClosedDelegate = null;
        }
    }

    #pragma warning restore 1591
}
