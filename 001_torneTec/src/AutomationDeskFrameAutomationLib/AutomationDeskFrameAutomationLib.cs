/*
 * Exposes a COM automation application object to managed code and turns its outgoing IDispatch
 * events into ordinary .NET events. ApplicationClass is an imported COM class whose members
 * forward by DispId to the running application, and _Application and _Application3 describe the
 * same dispatch members, with the latter adding four more. Subscribing to an event goes through
 * _ApplicationEvents_Event, which the runtime maps to _ApplicationEvents_EventProvider. The
 * provider finds the source's connection point once, then for each added handler advises one
 * _ApplicationEvents_SinkHelper and keeps it with its cookie; the source calls the sink's
 * _ApplicationEvents methods, which forward to the stored delegate. Removing the last handler
 * unadvises and releases the connection point, and the next add looks it up again.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using torneTec;
using torneTec.Common.ProgressWindow;
using torneTec.XDeskFrameLib2;

namespace torneTec.AutomationDeskFrameAutomationLib
{
    /// <summary>
    /// Receives calls from the COM source through the _ApplicationEvents dispatch interface. Each
    /// instance serves exactly one subscription, because the provider fills in only one delegate
    /// field; the source calls every method of every advised sink, and the null checks make the
    /// calls for the other four events do nothing. Example: with one Started handler and one
    /// Quitting handler added, two sinks are advised, and a Quitting call reaches both but invokes
    /// only the second sink's delegate.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ApplicationEvents_SinkHelper : _ApplicationEvents
    {
        /// <summary>
        /// Set only by the Started add accessor. The remove accessor matches it with Equals, so an
        /// equal delegate created later still finds this sink.
        /// </summary>
        public _ApplicationEvents_StartedEventHandler m_StartedDelegate;
        public _ApplicationEvents_QuittingEventHandler m_QuittingDelegate;
        public _ApplicationEvents_ClosingMultipleDocumentsEventHandler m_ClosingMultipleDocumentsDelegate;
        public _ApplicationEvents_ClosedMultipleDocumentsEventHandler m_ClosedMultipleDocumentsDelegate;
        /// <summary>
        /// The only delegate that takes an argument; the int from the source is passed through
        /// unchanged.
        /// </summary>
        public _ApplicationEvents_WindowPosChangedEventHandler m_WindowPosChangedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The remove accessors and the
        /// finalizer hand it back to Unadvise to disconnect exactly this sink. It is zero until the
        /// add accessor stores it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the source for its Started event; does nothing unless the Started add accessor
        /// created this sink.
        /// </summary>
        public void Started()
        {
            if (this.m_StartedDelegate != null)
            {
                this.m_StartedDelegate();
            }
        }

        /// <summary>
        /// Same pattern for Quitting: runs only on a sink that the Quitting add accessor created.
        /// </summary>
        public void Quitting()
        {
            if (this.m_QuittingDelegate != null)
            {
                this.m_QuittingDelegate();
            }
        }

        /// <summary>
        /// Runs only on a sink created by the ClosingMultipleDocuments add accessor.
        /// </summary>
        public void ClosingMultipleDocuments()
        {
            if (this.m_ClosingMultipleDocumentsDelegate != null)
            {
                this.m_ClosingMultipleDocumentsDelegate();
            }
        }

        /// <summary>
        /// Runs only on a sink created by the ClosedMultipleDocuments add accessor.
        /// </summary>
        public void ClosedMultipleDocuments()
        {
            if (this.m_ClosedMultipleDocumentsDelegate != null)
            {
                this.m_ClosedMultipleDocumentsDelegate();
            }
        }

        /// <summary>
        /// Forwards lWnd to the stored handler as is.
        /// </summary>
        public void WindowPosChanged([In] int lWnd)
        {
            if (this.m_WindowPosChangedDelegate != null)
            {
                this.m_WindowPosChangedDelegate(lWnd);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The resets leave every callback
        /// inert until the provider assigns one delegate and the cookie.
        /// </summary>
        internal _ApplicationEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_StartedDelegate = null;
            this.m_QuittingDelegate = null;
            this.m_ClosingMultipleDocumentsDelegate = null;
            this.m_ClosedMultipleDocumentsDelegate = null;
            this.m_WindowPosChangedDelegate = null;
        }
    }

    internal sealed partial class _ApplicationEvents_EventProvider : _ApplicationEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak reference to the COM object handed to the constructor, so the provider does not
        /// keep that object alive. Init reads it only when a connection point is needed.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised, across all five events, in subscription order. It is null
        /// before the first add and again after the last handler is removed, and the remove
        /// accessors check for that null before searching.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Init sets this together with the sink list, and removing the last handler clears both.
        /// The add accessors treat a null value here as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point matching the identifier built below and
        /// starts an empty sink list. An add accessor calls it under the lock whenever no
        /// connection point is held, so every add that follows a last-handler removal does a fresh
        /// lookup.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
            // The identifier goes by ref because IConnectionPointContainer.FindConnectionPoint
            // takes its interface id by reference.
            Guid g = new Guid(new byte[16] { 0xed, 0x1b, 0x68, 0x90, 0xae, 0x20, 0x7c, 0x49, 0xb9, 0x70, 0x3f, 0x31, 0xd7, 0x00, 0xdf, 0x2a });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out pICP);
            m_ConnectionPoint = pICP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add advises a new sink even when the same delegate was added before. Adding handler
        /// h twice therefore creates two sinks and two cookies, and h runs twice per Started call.
        /// Each remove detaches only the first sink whose delegate equals the value.
        /// </summary>
        public event _ApplicationEvents_StartedEventHandler Started
        {
            add
            {
                // Locking on the provider makes adds and removes for all five events take turns,
                // since they share one connection point and one sink list.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ApplicationEvents_SinkHelper eventSink = new _ApplicationEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the delegate is stored. Because the sink's Started method
                    // checks for null, a call that arrives in between is ignored.
                    m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_StartedDelegate = value;
                    // The list keeps the sink reachable from managed code for as long as it stays
                    // advised, and it gives removal the cookie it needs.
                    m_aEventSinkHelpers.Add(eventSink);
                }
            }
            remove
            {
                lock (this)
                {
                    // Null when nothing was ever added or when the last handler was already
                    // removed. The remove then does nothing, just as it does when no sink matches.
                    if (m_aEventSinkHelpers != null)
                    {
                        int aSinkHelpersSize = m_aEventSinkHelpers.Count;
                        int aSinkIndex = 0;
                        for (; aSinkIndex < aSinkHelpersSize; aSinkIndex++)
                        {
                            _ApplicationEvents_SinkHelper aSinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[aSinkIndex];

                            // Sinks registered for other events hold a null Started delegate and
                            // are skipped, which is how one list serves all five events.
                            if ((aSinkHelper.m_StartedDelegate != null) && (aSinkHelper.m_StartedDelegate.Equals(value) == true))
                            {
                                m_aEventSinkHelpers.RemoveAt(aSinkIndex);
                                m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                                // aSinkHelpersSize was read before RemoveAt, so a value of 1 means
                                // the list has just become empty. Example: with one handler added,
                                // Count is 1; the handler is removed and unadvised, the connection
                                // point is released and both fields are nulled, so the next add
                                // calls Init. With two handlers, Count is 2 and the connection
                                // point stays.
                                if (aSinkHelpersSize == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops at the first match. The loop bound is the count read
                                // before removal, so going on would index past the shortened list.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove pattern as Started, but it stores and matches m_QuittingDelegate.
        /// </summary>
        public event _ApplicationEvents_QuittingEventHandler Quitting
        {
            add
            {
                // Shares the provider lock and sink list with the other four events.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ApplicationEvents_SinkHelper eventSink = new _ApplicationEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_QuittingDelegate = value;
                    m_aEventSinkHelpers.Add(eventSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int aSinkHelpersSize = m_aEventSinkHelpers.Count;
                        int aSinkIndex = 0;
                        for (; aSinkIndex < aSinkHelpersSize; aSinkIndex++)
                        {
                            _ApplicationEvents_SinkHelper aSinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[aSinkIndex];

                            // Only sinks created by the Quitting add accessor have this delegate
                            // set, so sinks for other events never match.
                            if ((aSinkHelper.m_QuittingDelegate != null) && (aSinkHelper.m_QuittingDelegate.Equals(value) == true))
                            {
                                m_aEventSinkHelpers.RemoveAt(aSinkIndex);
                                m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                                // The count here covers sinks of every event, so the connection
                                // point is released only when no handler of any event remains.
                                if (aSinkHelpersSize == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, storing and matching m_ClosingMultipleDocumentsDelegate. Each add creates
        /// its own sink and cookie.
        /// </summary>
        public event _ApplicationEvents_ClosingMultipleDocumentsEventHandler ClosingMultipleDocuments
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ApplicationEvents_SinkHelper eventSink = new _ApplicationEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_ClosingMultipleDocumentsDelegate = value;
                    m_aEventSinkHelpers.Add(eventSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int aSinkHelpersSize = m_aEventSinkHelpers.Count;
                        int aSinkIndex = 0;
                        for (; aSinkIndex < aSinkHelpersSize; aSinkIndex++)
                        {
                            _ApplicationEvents_SinkHelper aSinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[aSinkIndex];

                            // Matches the first sink whose delegate equals value. A duplicate
                            // registration stays advised until it is removed again.
                            if ((aSinkHelper.m_ClosingMultipleDocumentsDelegate != null) && (aSinkHelper.m_ClosingMultipleDocumentsDelegate.Equals(value) == true))
                            {
                                m_aEventSinkHelpers.RemoveAt(aSinkIndex);
                                m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                                if (aSinkHelpersSize == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, storing and matching m_ClosedMultipleDocumentsDelegate.
        /// </summary>
        public event _ApplicationEvents_ClosedMultipleDocumentsEventHandler ClosedMultipleDocuments
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ApplicationEvents_SinkHelper eventSink = new _ApplicationEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_ClosedMultipleDocumentsDelegate = value;
                    m_aEventSinkHelpers.Add(eventSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int aSinkHelpersSize = m_aEventSinkHelpers.Count;
                        int aSinkIndex = 0;
                        for (; aSinkIndex < aSinkHelpersSize; aSinkIndex++)
                        {
                            _ApplicationEvents_SinkHelper aSinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[aSinkIndex];

                            if ((aSinkHelper.m_ClosedMultipleDocumentsDelegate != null) && (aSinkHelper.m_ClosedMultipleDocumentsDelegate.Equals(value) == true))
                            {
                                m_aEventSinkHelpers.RemoveAt(aSinkIndex);
                                // Unadvise uses the cookie recorded at add time, so only this sink
                                // is disconnected from the source.
                                m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                                if (aSinkHelpersSize == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the one event that carries an argument; its sink forwards lWnd to the
        /// handler.
        /// </summary>
        public event _ApplicationEvents_WindowPosChangedEventHandler WindowPosChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ApplicationEvents_SinkHelper eventSink = new _ApplicationEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_WindowPosChangedDelegate = value;
                    m_aEventSinkHelpers.Add(eventSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int aSinkHelpersSize = m_aEventSinkHelpers.Count;
                        int aSinkIndex = 0;
                        for (; aSinkIndex < aSinkHelpersSize; aSinkIndex++)
                        {
                            _ApplicationEvents_SinkHelper aSinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[aSinkIndex];
                            // Equality is delegate equality (same target and method), not
                            // identity, so removing with a newly built delegate for the same
                            // method works.
                            if ((aSinkHelper.m_WindowPosChangedDelegate != null) && (aSinkHelper.m_WindowPosChangedDelegate.Equals(value) == true))
                            {
                                m_aEventSinkHelpers.RemoveAt(aSinkIndex);
                                m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                                if (aSinkHelpersSize == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The runtime creates this provider, passing the COM object, when a handler is added
        /// through _ApplicationEvents_Event. A non-null object that does not implement
        /// IConnectionPointContainer makes the cast throw InvalidCastException. The false argument
        /// means the reference does not track the object through finalization.
        /// </summary>
        public _ApplicationEvents_EventProvider(Object connectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference(
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }

        /// <summary>
        /// Unadvises every remaining sink by its cookie, empties the list and releases the
        /// connection point. It does nothing when no connection point is held, which is the case
        /// before the first add and after the last removal. All exceptions are swallowed, so a
        /// source that is already gone cannot make finalization throw.
        /// </summary>
        ~_ApplicationEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int aSinkHelpersSize = m_aEventSinkHelpers.Count;
                    int aSinkIndex = 0;
                    for (; aSinkIndex < aSinkHelpersSize; aSinkIndex++)
                    {
                        _ApplicationEvents_SinkHelper aSinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[aSinkIndex];
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the finalizer's cleanup now by invoking the non-public Finalize method through
        /// reflection. It then suppresses the later finalizer call so the garbage collector does
        /// not attempt the cleanup a second time.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    [Guid("3926A718-FDF4-40E9-BD40-3704C0A5C212")]
    [ComSourceInterfaces(typeof(_ApplicationEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Components")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public partial class ApplicationClass : _Application3, Application, _ApplicationEvents_Event, _Application {

        /// <summary>
        /// Extern events on this ComImport class are supplied by the runtime. Adding a handler goes
        /// through _ApplicationEvents_Event and the provider named in its ComEventInterface
        /// attribute.
        /// </summary>
        public virtual extern event _ApplicationEvents_StartedEventHandler Started;
        public virtual extern event _ApplicationEvents_QuittingEventHandler Quitting;
        public virtual extern event _ApplicationEvents_ClosingMultipleDocumentsEventHandler ClosingMultipleDocuments;
        public virtual extern event _ApplicationEvents_ClosedMultipleDocumentsEventHandler ClosedMultipleDocuments;
        public virtual extern event _ApplicationEvents_WindowPosChangedEventHandler WindowPosChanged;

        /// <summary>
        /// InternalCall accessors have no managed body; the runtime forwards each one to the COM
        /// object, and the DispId selects the member when the call goes through IDispatch.
        /// </summary>
        [DispId(5)]
        public virtual extern Windows Windows
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Strings in this class come back as BSTR and are marshaled into managed strings.
        /// </summary>
        [DispId(13)]
        public virtual extern string Language
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Interface results such as this one are wrapped as runtime-callable wrappers for the COM
        /// objects the application returns.
        /// </summary>
        [DispId(10)]
        public virtual extern ApplicationVariables ApplicationVariables
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(9)]
        public virtual extern MainWindow MainWindow
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Returns the progress window interface from the torneTec.Common.ProgressWindow library,
        /// under DispId 12 as in _Application3.
        /// </summary>
        [DispId(12)]
        public virtual extern _ProgressWindow ProgressWindow
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// DispId 11, matching _Application3.Settings.
        /// </summary>
        [DispId(11)]
        public virtual extern XDeskSettings Settings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// SaveChanges is an object marshaled as a VARIANT (UnmanagedType.Struct) and marked
        /// Optional, so the COM side receives whatever value the caller passes.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void  Quit([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges);
        [DispId(7)]
        public virtual extern string Path
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(6)]
        public virtual extern string FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Typed as int, not bool, as the dispatch interface declares it; the getter and setter
        /// share DispId 4.
        /// </summary>
        [DispId(4)]
        public virtual extern int Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(3)]
        public virtual extern string Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(2)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// DispId 0 is the default dispatch member, in line with DefaultMember("Components") on the
        /// class.
        /// </summary>
        [DispId(0)]
        public virtual extern Components Components
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit _Application implementations: calls made through an _Application reference land
        /// here and reach the same DispIds as the public members above.
        /// </summary>
        extern Components _Application.Components
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string _Application.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string _Application.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Explicit counterpart of Visible, with the same int type and DispId 4 for both accessors.
        /// </summary>
        extern int _Application.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern Windows _Application.Windows
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string _Application.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string _Application.Path
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Explicit counterpart of Quit, with the same VARIANT marshaling of SaveChanges.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.Quit([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges);
        extern MainWindow _Application.MainWindow
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// ComVisible(false) keeps these handler types out of what COM sees; they exist only for the
    /// managed events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ApplicationEvents_ClosedMultipleDocumentsEventHandler();

    [ComVisible(false)]
    public delegate void _ApplicationEvents_ClosingMultipleDocumentsEventHandler();

    [ComVisible(false)]
    public delegate void _ApplicationEvents_QuittingEventHandler();

    [ComVisible(false)]
    public delegate void _ApplicationEvents_StartedEventHandler();

    /// <summary>
    /// lWnd carries the int from the source's WindowPosChanged call.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ApplicationEvents_WindowPosChangedEventHandler([In] int lWnd);

    /// <summary>
    /// Dispatch interface that the source calls on each sink. When a call comes through IDispatch,
    /// DispIds 1 to 5 decide which sink method runs.
    /// </summary>
    [Guid("90681BED-20AE-497C-B970-3F31D700DF2A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _ApplicationEvents
    {
        [DispId(1)]
        void Started();
        [DispId(2)]
        void Quitting();
        [DispId(3)]
        void ClosingMultipleDocuments();
        [DispId(4)]
        void ClosedMultipleDocuments();
        [DispId(5)]
        void WindowPosChanged([In] int lWnd);
    }

    /// <summary>
    /// ComEventInterface ties this managed event interface to _ApplicationEvents and names
    /// _ApplicationEvents_EventProvider as the class the runtime creates to carry out its add and
    /// remove.
    /// </summary>
    [ComEventInterface(typeof(_ApplicationEvents), typeof(_ApplicationEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ApplicationEvents_Event
    {
        event _ApplicationEvents_StartedEventHandler Started;
        event _ApplicationEvents_QuittingEventHandler Quitting;
        event _ApplicationEvents_ClosingMultipleDocumentsEventHandler ClosingMultipleDocuments;
        event _ApplicationEvents_ClosedMultipleDocumentsEventHandler ClosedMultipleDocuments;
        event _ApplicationEvents_WindowPosChangedEventHandler WindowPosChanged;
    }

    /// <summary>
    /// Dual interface with DispIds 0 and 2 through 9; no member uses DispId 1.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _Application
    {
        [DispId(0)]
        Components Components { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string Version { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        int Visible { get; [param: In] set; }
        [DispId(5)]
        Windows Windows { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        string FullName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(7)]
        string Path { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(8)]
        void Quit([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges);
        [DispId(9)]
        MainWindow MainWindow { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Repeats every member of _Application with the same DispIds and adds 10 to 13.
    /// ApplicationClass implements both, with its public members serving this interface and its
    /// explicit members serving _Application.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _Application3
    {
        [DispId(0)]
        Components Components { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string Version { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        int Visible { get; [param: In] set; }
        [DispId(5)]
        Windows Windows { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        string FullName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(7)]
        string Path { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(8)]
        void Quit([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges);
        [DispId(9)]
        MainWindow MainWindow { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(10)]
        ApplicationVariables ApplicationVariables { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(11)]
        XDeskSettings Settings { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(12)]
        _ProgressWindow ProgressWindow { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(13)]
        string Language { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Combines the property interface with the event interface so that one reference offers both;
    /// ApplicationClass implements it.
    /// </summary>
    public interface Application : _Application3, _ApplicationEvents_Event
    {
    }
}
