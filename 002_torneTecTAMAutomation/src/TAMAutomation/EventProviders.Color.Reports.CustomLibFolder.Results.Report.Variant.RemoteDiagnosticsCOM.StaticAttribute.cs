/*
 * Connects COM connection-point events to .NET delegates, with one provider class for each of
 * eight event interfaces. Each provider stores the connection-point container it is given. On the
 * first handler subscription, it looks up the connection point for its interface's IID. For each
 * handler it creates a sink helper, advises it and keeps it, with its cookie, in a list. Removal
 * finds the helper by delegate equality, unadvises it by cookie and, when it was the only helper,
 * releases the connection point so that the next subscription reconnects. Add and remove both lock
 * on the provider instance, so they never interleave.
 */
namespace torneTec.TAMAutomation
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IADColorEvents_EventProvider :
        _IADColorEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// The container passed to the constructor. It is kept for the provider's whole life so
        /// that Init can look up the connection point again after the last handler has been
        /// removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per subscribed handler, in subscription order. It is null before
        /// the first add and again after the only remaining helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. Add uses this to decide whether to run Init. Remove clears it
        /// together with the helper list, so after Init or a final removal both fields are null or
        /// both are set.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for this provider's event interface and starts an empty
        /// helper list. Add calls it only while holding the provider lock and only when the
        /// connection point is null. Calling it while connected would replace the list and lose the
        /// cookies that Unadvise needs.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // These 16 bytes form the IID of the outgoing event interface that the container is
            // asked for, in the byte order used by the Guid(byte[]) constructor.
            Guid tmpIID = new Guid(new byte[] {
                        106,
                        59,
                        132,
                        200,
                        173,
                        248,
                        15,
                        77,
                        174,
                        89,
                        81,
                        109,
                        20,
                        192,
                        17,
                        30});
            // The container returns the connection point that matches the IID through the out
            // parameter.
            this.m_ConnectionPointContainer.FindConnectionPoint(
                ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.
                IConnectionPoint)(tmpConnectionPoint));
            // Created here and not in the constructor, so a provider without subscribers holds no
            // list.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds a handler for the OnValueChanged event.
        /// </summary>
        public void add_OnValueChanged(
            _IADColorEvents_OnValueChangedEventHandler handler)
        {
            // Locks on the provider instance so that Init, Advise and the list update run as one
            // step against concurrent add or remove calls. The finally block releases the lock
            // even if Advise or Init throws.
            Monitor.Enter(this);
            try
            {
                // Handles the first subscription, or the first one after the last handler was
                // removed: connect lazily.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Each handler gets its own helper, registered separately, so the source calls one
                // helper per subscribed handler and each helper forwards to exactly one delegate.
                _IADColorEvents_SinkHelper tmpSinkHelper = new
                    _IADColorEvents_SinkHelper();
                int tmpCookie = 0;
                // Advise registers the helper as a sink and returns a cookie for this
                // registration, which remove later passes to Unadvise. If Advise throws, the
                // helper never reaches the list and the handler stays unsubscribed.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // Assigned after Advise. An event fired in between reaches the helper while its
                // delegate is still null, and the helper's OnValueChanged does nothing in that
                // case.
                tmpSinkHelper.m_OnValueChangedDelegate = handler;
                // Added only after a successful Advise, so every helper in the list carries a
                // cookie that can be unadvised.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes a handler for the OnValueChanged event.
        /// </summary>
        public void remove_OnValueChanged(
            _IADColorEvents_OnValueChangedEventHandler handler)
        {
            // Same lock as add, so a removal never sees a helper that is only partly added.
            Monitor.Enter(this);
            try
            {
                // The list is null when nothing has been subscribed or after the last helper was
                // removed; removing a handler then does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Captured before any removal. The branch below uses it to tell whether the
                    // matched helper was the only one in the list.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _IADColorEvents_SinkHelper tmpSinkHelper = ((
                                _IADColorEvents_SinkHelper)(this.
                                m_aEventSinkHelpers[i]));
                            // Delegate equality compares target and method, so a new delegate for
                            // the same method and object matches the one passed to add. A null
                            // handler never matches.
                            if (((tmpSinkHelper.m_OnValueChangedDelegate != null)
                                        && (tmpSinkHelper.
                                        m_OnValueChangedDelegate.Equals(handler) 
                                        == true)))
                            {
                                // The loop breaks right after this removal, so the indexes shifted
                                // by RemoveAt are never read. Only the first match is removed: a
                                // handler added twice needs two removes.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Ends the COM registration that add made for this helper, using
                                // the cookie stored at that time. After this the source no longer
                                // calls the helper.
                                this.m_ConnectionPoint.Unadvise(
                                    tmpSinkHelper.m_dwCookie);
                                // tmpCount is the count before RemoveAt. With 3 helpers and a
                                // match, 2 remain and the connection stays open. With exactly 1,
                                // the list is now empty and the connection is torn down.
                                if ((1 < tmpCount))
                                {
                                    break;
                                }
                                else
                                {
                                    // Releases the runtime callable wrapper for the connection
                                    // point. Clearing both fields afterwards makes the next add
                                    // run Init and fetch a fresh connection point.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            // No match at index i. If nothing matches, the loop ends with the list
                            // and the connection unchanged.
                            i = (i + 1);
                        }
                        while ((i < tmpCount));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Accepts any object that implements IConnectionPointContainer. The explicit cast throws
        /// InvalidCastException for anything else, so a wrong container fails here and not at the
        /// first subscription. No COM call is made until the first handler is added.
        /// </summary>
        public _IADColorEvents_EventProvider(
            object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.
                ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Clean up the connection when the object is destroyed.
        /// </summary>
        public void Dispose()
        {
            // Uses reflection to find a non-public instance method named Finalize and invokes it
            // directly on this instance. The next line then stops the garbage collector from
            // running the finalizer a second time.
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADReportsEvents_EventProvider :
        _IADReportsEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// As in the color provider, kept so that Init can reconnect after a full teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Shared by both events. A helper created by add_OnAdd has only its OnAdd delegate set,
        /// and one created by add_OnRemove has only its OnRemove delegate set. Each remove method
        /// recognises its own helpers by which delegate field is non-null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A single connection point, looked up with one IID, carries both the add and the remove
        /// notifications.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint;

        /// <summary>
        /// Connects lazily, as in the color provider, with this interface's IID. The one connection
        /// serves both OnAdd and OnRemove subscribers.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid(new byte[] {
                        156,
                        155,
                        139,
                        222,
                        131,
                        66,
                        170,
                        75,
                        139,
                        161,
                        49,
                        123,
                        172,
                        254,
                        243,
                        162});
            this.m_ConnectionPointContainer.FindConnectionPoint(
                ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.
                IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds a handler for the OnAdd event.
        /// </summary>
        public void add_OnAdd(
            _IADReportsEvents_OnAddEventHandler handler)
        {
            // Both add methods share this lock and the one connection point, so concurrent
            // subscriptions to OnAdd and OnRemove cannot both run Init.
            Monitor.Enter(this);
            try
            {
                // The first subscription to either event connects.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IADReportsEvents_SinkHelper tmpSinkHelper = new
                    _IADReportsEvents_SinkHelper();
                int tmpCookie = 0;
                // Every handler for either event is advised as its own sink. The source calls both
                // OnAdd and OnRemove on each helper, and the helper forwards only the call whose
                // delegate is set.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // This helper's OnRemove delegate stays null, so remove_OnRemove never matches it.
                tmpSinkHelper.m_OnAddDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes a handler for the OnAdd event.
        /// </summary>
        public void remove_OnAdd(
            _IADReportsEvents_OnAddEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Null until either event has a subscriber, and null again after the only
                // remaining helper of either kind is removed.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Counts helpers for both events. Example: with one OnAdd helper and one
                    // OnRemove helper, tmpCount is 2, so removing the OnAdd handler keeps the
                    // connection that the OnRemove helper still needs.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _IADReportsEvents_SinkHelper tmpSinkHelper = ((
                                _IADReportsEvents_SinkHelper)(this.
                                m_aEventSinkHelpers[i]));
                            // Only a helper whose OnAdd delegate is set and equal to the handler
                            // matches. OnRemove helpers have this field null and are skipped.
                            if (((tmpSinkHelper.m_OnAddDelegate != null)
                                        && (tmpSinkHelper.m_OnAddDelegate.Equals(
                                        handler) == true)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(
                                    tmpSinkHelper.m_dwCookie);
                                // Continuing the example: a later remove_OnRemove sees tmpCount 1,
                                // finds its match and tears down the connection, so the next add
                                // of either event reconnects.
                                if ((1 < tmpCount))
                                {
                                    break;
                                }
                                else
                                {
                                    // Released only when the removed helper was the last one of
                                    // either kind.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            // Moves past helpers of the other event and non-matching handlers.
                            i = (i + 1);
                        }
                        while ((i < tmpCount));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a handler for the OnRemove event.
        /// </summary>
        public void add_OnRemove(
            _IADReportsEvents_OnRemoveEventHandler handler)
        {
            // Serialised with add_OnAdd and both remove methods on the same instance lock.
            Monitor.Enter(this);
            try
            {
                // Connects here if no OnAdd handler has already done so.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IADReportsEvents_SinkHelper tmpSinkHelper = new
                    _IADReportsEvents_SinkHelper();
                int tmpCookie = 0;
                // The cookie is unique to this registration, even when the same handler is also
                // subscribed to OnAdd.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // Mirror of add_OnAdd: this helper's OnAdd delegate stays null, so remove_OnAdd
                // never matches it.
                tmpSinkHelper.m_OnRemoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes a handler for the OnRemove event.
        /// </summary>
        public void remove_OnRemove(
            _IADReportsEvents_OnRemoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count includes OnAdd helpers, so removing the last OnRemove handler
                    // keeps the connection open while any OnAdd handler remains.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _IADReportsEvents_SinkHelper tmpSinkHelper = ((
                                _IADReportsEvents_SinkHelper)(this.
                                m_aEventSinkHelpers[i]));
                            // Matches only helpers whose OnRemove delegate equals the handler. A
                            // handler subscribed to both events is removed here only from its
                            // OnRemove helper.
                            if (((tmpSinkHelper.m_OnRemoveDelegate != null)
                                        && (tmpSinkHelper.m_OnRemoveDelegate.
                                        Equals(handler) == true)))
                            {
                                // Breaking right after this removal keeps the index walk valid.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(
                                    tmpSinkHelper.m_dwCookie);
                                // The count before removal decides the teardown: any count above 1
                                // leaves the connection in place.
                                if ((1 < tmpCount))
                                {
                                    break;
                                }
                                else
                                {
                                    // Clears the connection shared by both events; the next add of
                                    // either kind runs Init again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < tmpCount));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container and makes no COM call until the first subscription.
        /// </summary>
        public _IADReportsEvents_EventProvider(
            object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.
                ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Clean up the connection when the object is destroyed.
        /// </summary>
        public void Dispose()
        {
            // Runs the non-public Finalize found by reflection, then suppresses the finalizer so
            // it does not run again.
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADCustomLibFolderEvents_EventProvider
        : _IADCustomLibFolderEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// The container whose connection point Init asks for.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Starts null; Init creates it empty.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until Init has run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the other providers, with this interface's own IID.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // The IID of this provider's outgoing event interface, in Guid(byte[]) byte order.
            Guid tmpIID = new Guid(new byte[] {
                        189,
                        135,
                        70,
                        233,
                        123,
                        145,
                        87,
                        64,
                        156,
                        1,
                        203,
                        205,
                        48,
                        120,
                        145,
                        192});
            this.m_ConnectionPointContainer.FindConnectionPoint(
                ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.
                IConnectionPoint)(tmpConnectionPoint));
            // Init leaves the list empty; entries come only from advised sink helpers.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Keeps the container only; the cast fails here if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _IADCustomLibFolderEvents_EventProvider(
            object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.
                ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Clean up the connection when the object is destroyed.
        /// </summary>
        public void Dispose()
        {
            // Invokes Finalize through reflection, then suppresses finalization.
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADResultsEvents_EventProvider :
        _IADResultsEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Kept for the provider's lifetime so that reconnection after a teardown is possible.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds both OnAdd and OnRemove helpers, told apart by which delegate field is set, as in
        /// the reports provider.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// One connection point shared by both events.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint;

        /// <summary>
        /// Lazy connect; the IID below selects this provider's event interface.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid(new byte[] {
                        105,
                        189,
                        72,
                        206,
                        208,
                        71,
                        178,
                        70,
                        167,
                        197,
                        26,
                        104,
                        141,
                        246,
                        65,
                        224});
            this.m_ConnectionPointContainer.FindConnectionPoint(
                ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.
                IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds a handler for the OnAdd event.
        /// </summary>
        public void add_OnAdd(
            _IADResultsEvents_OnAddEventHandler handler)
        {
            // The lock covers Init, Advise and the list update as one step.
            Monitor.Enter(this);
            try
            {
                // Connects on the first subscription to either event.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IADResultsEvents_SinkHelper tmpSinkHelper = new
                    _IADResultsEvents_SinkHelper();
                int tmpCookie = 0;
                // On success the cookie identifies this registration. On failure nothing is stored
                // and the lock is still released by the finally block.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // The other delegate field stays null, so this helper is invisible to
                // remove_OnRemove.
                tmpSinkHelper.m_OnAddDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes a handler for the OnAdd event.
        /// </summary>
        public void remove_OnAdd(
            _IADResultsEvents_OnAddEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Nothing to remove before the first add or after a full teardown.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: with two OnAdd helpers for different handlers, tmpCount is 2.
                    // Removing one leaves the other and keeps the connection.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _IADResultsEvents_SinkHelper tmpSinkHelper = ((
                                _IADResultsEvents_SinkHelper)(this.
                                m_aEventSinkHelpers[i]));
                            // Matching is by delegate equality, so removing a handler never added
                            // for OnAdd finds nothing and changes nothing.
                            if (((tmpSinkHelper.m_OnAddDelegate != null)
                                        && (tmpSinkHelper.m_OnAddDelegate.Equals(
                                        handler) == true)))
                            {
                                // Only the first matching helper is removed, and the loop stops
                                // immediately afterwards.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(
                                    tmpSinkHelper.m_dwCookie);
                                // A teardown happens only when the list held exactly this one
                                // helper.
                                if ((1 < tmpCount))
                                {
                                    break;
                                }
                                else
                                {
                                    // Releases the wrapper and resets both fields so that the next
                                    // add calls Init.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < tmpCount));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a handler for the OnRemove event.
        /// </summary>
        public void add_OnRemove(
            _IADResultsEvents_OnRemoveEventHandler handler)
        {
            // Shares the lock with the other add and remove methods of this provider.
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A separate helper per handler, so each registration has its own cookie.
                _IADResultsEvents_SinkHelper tmpSinkHelper = new
                    _IADResultsEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // Only the OnRemove delegate is set on this helper.
                tmpSinkHelper.m_OnRemoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes a handler for the OnRemove event.
        /// </summary>
        public void remove_OnRemove(
            _IADResultsEvents_OnRemoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Includes OnAdd helpers, so the connection survives while any handler of
                    // either event is subscribed.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _IADResultsEvents_SinkHelper tmpSinkHelper = ((
                                _IADResultsEvents_SinkHelper)(this.
                                m_aEventSinkHelpers[i]));
                            // Skips OnAdd helpers, whose OnRemove delegate is null.
                            if (((tmpSinkHelper.m_OnRemoveDelegate != null)
                                        && (tmpSinkHelper.m_OnRemoveDelegate.
                                        Equals(handler) == true)))
                            {
                                // The index walk stays valid because the loop exits right after
                                // this removal.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(
                                    tmpSinkHelper.m_dwCookie);
                                // 1 means this was the only helper of either kind.
                                if ((1 < tmpCount))
                                {
                                    break;
                                }
                                else
                                {
                                    // The next subscription to either event reconnects through
                                    // Init.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < tmpCount));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casts the container now and defers every COM call until a handler is added.
        /// </summary>
        public _IADResultsEvents_EventProvider(
            object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.
                ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Clean up the connection when the object is destroyed.
        /// </summary>
        public void Dispose()
        {
            // Reflection-based Finalize call, followed by GC.SuppressFinalize.
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADReportEvents_EventProvider :
        _IADReportEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// The container used by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for this interface's IID and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid(new byte[] {
                        195,
                        115,
                        107,
                        191,
                        229,
                        227,
                        76,
                        75,
                        169,
                        219,
                        197,
                        228,
                        34,
                        69,
                        124,
                        73});
            // Returns the connection point that matches the IID through the out parameter.
            this.m_ConnectionPointContainer.FindConnectionPoint(
                ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.
                IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Only the cast and store happen at construction.
        /// </summary>
        public _IADReportEvents_EventProvider(
            object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.
                ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Clean up the connection when the object is destroyed.
        /// </summary>
        public void Dispose()
        {
            // Invokes Finalize via reflection, then suppresses the finalizer.
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADVariantEvents_EventProvider :
        _IADVariantEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// The container used by Init for the connection point lookup.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One helper per OnValueChanged handler.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint;

        /// <summary>
        /// Lazy connect with this provider's own IID.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid(new byte[] {
                        228,
                        57,
                        234,
                        32,
                        31,
                        36,
                        185,
                        79,
                        172,
                        255,
                        226,
                        194,
                        164,
                        107,
                        164,
                        143});
            this.m_ConnectionPointContainer.FindConnectionPoint(
                ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.
                IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds a handler for the OnValueChanged event.
        /// </summary>
        public void add_OnValueChanged(
            _IADVariantEvents_OnValueChangedEventHandler handler)
        {
            // Serialises subscription against removal on the same provider.
            Monitor.Enter(this);
            try
            {
                // Init runs only when not yet connected, or after the last handler was removed.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IADVariantEvents_SinkHelper tmpSinkHelper = new
                    _IADVariantEvents_SinkHelper();
                int tmpCookie = 0;
                // Registers the new helper and obtains the cookie that remove needs.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // Assigned after Advise; any event arriving before this is dropped by the helper's
                // null check.
                tmpSinkHelper.m_OnValueChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes a handler for the OnValueChanged event.
        /// </summary>
        public void remove_OnValueChanged(
            _IADVariantEvents_OnValueChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Removing with no subscribers does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _IADVariantEvents_SinkHelper tmpSinkHelper = ((
                                _IADVariantEvents_SinkHelper)(this.
                                m_aEventSinkHelpers[i]));
                            // Delegate equality (target and method) identifies the helper. A null
                            // handler never matches.
                            if (((tmpSinkHelper.m_OnValueChangedDelegate != null)
                                        && (tmpSinkHelper.
                                        m_OnValueChangedDelegate.Equals(handler) 
                                        == true)))
                            {
                                // Removes the first match only, then leaves the loop.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(
                                    tmpSinkHelper.m_dwCookie);
                                // Example: with 1 helper matched, the count before removal is 1,
                                // so the connection is released. With 2, it stays open.
                                if ((1 < tmpCount))
                                {
                                    break;
                                }
                                else
                                {
                                    // Releases the wrapper; both fields become null so that the
                                    // next add reconnects.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < tmpCount));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// No COM traffic until the first OnValueChanged subscription.
        /// </summary>
        public _IADVariantEvents_EventProvider(
            object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.
                ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Clean up the connection when the object is destroyed.
        /// </summary>
        public void Dispose()
        {
            // Runs Finalize through reflection, then suppresses the finalizer.
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADRemoteDiagnosticsCOMEvents_EventProvider :
        _IADRemoteDiagnosticsCOMEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Kept for the provider's lifetime.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helpers here forward two arguments per event, a name string and a value, to their
        /// delegate.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint;

        /// <summary>
        /// Connects lazily using this provider's IID.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid(new byte[] {
                        83,
                        75,
                        16,
                        228,
                        200,
                        138,
                        170,
                        69,
                        150,
                        80,
                        47,
                        76,
                        21,
                        151,
                        220,
                        133});
            this.m_ConnectionPointContainer.FindConnectionPoint(
                ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.
                IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds a handler for the OnValueChanged event.
        /// </summary>
        public void add_OnValueChanged(
            _IADRemoteDiagnosticsCOMEvents_OnValueChangedEventHandler handler)
        {
            // Same locking pattern as the other providers.
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IADRemoteDiagnosticsCOMEvents_SinkHelper tmpSinkHelper = new
                    _IADRemoteDiagnosticsCOMEvents_SinkHelper();
                int tmpCookie = 0;
                // One registration per handler; the cookie is stored on the helper.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // Until this assignment, events reaching the helper are ignored by its null check.
                tmpSinkHelper.m_OnValueChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes a handler for the OnValueChanged event.
        /// </summary>
        public void remove_OnValueChanged(
            _IADRemoteDiagnosticsCOMEvents_OnValueChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means no handlers and no open connection.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _IADRemoteDiagnosticsCOMEvents_SinkHelper tmpSinkHelper
                                 = ((_IADRemoteDiagnosticsCOMEvents_SinkHelper)(this.
                                m_aEventSinkHelpers[i]));
                            // Matches the first helper whose delegate equals the handler.
                            if (((tmpSinkHelper.m_OnValueChangedDelegate != null)
                                        && (tmpSinkHelper.
                                        m_OnValueChangedDelegate.Equals(handler) 
                                        == true)))
                            {
                                // The loop exits right after this removal, so later indexes are
                                // not read after the shift.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(
                                    tmpSinkHelper.m_dwCookie);
                                // Tears down only when this helper was the last one.
                                if ((1 < tmpCount))
                                {
                                    break;
                                }
                                else
                                {
                                    // Releases the connection point and resets state for a later
                                    // Init.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < tmpCount));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casts and stores the container; the first add does the COM work.
        /// </summary>
        public _IADRemoteDiagnosticsCOMEvents_EventProvider(
            object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.
                ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Clean up the connection when the object is destroyed.
        /// </summary>
        public void Dispose()
        {
            // Reflection-based Finalize call, then GC.SuppressFinalize.
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADStaticAttributeEvents_EventProvider :
        _IADStaticAttributeEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// The container that Init queries.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for this provider's IID and creates an empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid(new byte[] {
                        225,
                        1,
                        14,
                        143,
                        124,
                        192,
                        212,
                        68,
                        147,
                        84,
                        154,
                        55,
                        6,
                        200,
                        83,
                        54});
            // Returns the matching connection point through the out parameter.
            this.m_ConnectionPointContainer.FindConnectionPoint(
                ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.
                IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Stores the container after the cast, with no COM call yet.
        /// </summary>
        public _IADStaticAttributeEvents_EventProvider(
            object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.
                ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Clean up the connection when the object is destroyed.
        /// </summary>
        public void Dispose()
        {
            // Invokes Finalize through reflection, then suppresses finalization so it does not run
            // twice.
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
