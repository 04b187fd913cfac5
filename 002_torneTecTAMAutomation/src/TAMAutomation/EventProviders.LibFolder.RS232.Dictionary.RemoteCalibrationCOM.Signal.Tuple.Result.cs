/*
 * Connects COM connection-point events from several source objects to .NET delegates. Each event
 * provider holds the object passed to its constructor, cast to IConnectionPointContainer, and
 * looks up one connection point on the first subscription. For every delegate added, it creates a
 * separate sink helper, passes it to Advise, and keeps it in a list along with the returned
 * cookie. The COM source then calls the sink helper's methods, and each helper forwards the
 * arguments to the delegate it holds for that method, or ignores the call if it holds none.
 * Removing a delegate unadvises its helper, and removing the last helper releases the connection
 * point so that a later add connects again.
 */
namespace torneTec.TAMAutomation
{
    internal sealed partial class _IADLibFolderEvents_EventProvider : _IADLibFolderEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The COM source object from the constructor. Init asks it for the connection point, so it
        /// has to stay set for as long as the provider is used.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers advised through this provider. Init creates this list empty.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init succeeds.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Asks the container for the connection point whose IID comes from the byte array below,
        /// then starts a new, empty helper list. It replaces both fields outright, so any helpers
        /// already recorded are dropped from the list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Guid(byte[]) requires exactly 16 bytes and throws ArgumentException otherwise. The
            // bytes pick the event interface requested, so changing any of them asks the source
            // for a different connection point.
            System.Guid tmpIID = new System.Guid(new byte[] {
                                                                129,
                                                                7,
                                                                218,
                                                                94,
                                                                192,
                                                                15,
                                                                181,
                                                                77,
                                                                131,
                                                                37,
                                                                27,
                                                                157,
                                                                78,
                                                                173,
                                                                13,
                                                                91});
            // The interop signature returns void, so a failing HRESULT from the source surfaces as
            // an exception here. In that case the assignment below never runs.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // The connection point is stored only once the lookup has returned.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // A new list for each successful Init, so helpers from before a previous release are
            // never carried over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Only casts and stores the source. No COM call happens here, so the connection point is
        /// looked up later. The explicit cast throws InvalidCastException if the object does not
        /// support IConnectionPointContainer.
        /// </summary>
        public _IADLibFolderEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Looks up the nonpublic instance method named Finalize through reflection and invokes it
        /// on this object, so that cleanup runs immediately. SuppressFinalize then stops the
        /// garbage collector from running the finalizer a second time.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// FHidden marks the type as hidden in type-library browsers. ClassInterfaceType.None gives COM
    /// no class interface, so the source reaches the object only through the event interface it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADRS232Events_SinkHelper : _IADRS232Events
    {

        /// <summary>
        /// The handler that OnValueChanged forwards to. The provider sets it right after Advise
        /// returns, and it stays null in a helper that was never completed.
        /// </summary>
        public _IADRS232Events_OnValueChangedEventHandler m_OnValueChangedDelegate;

        /// <summary>
        /// The cookie that Advise returned for this helper. Unadvise needs it to disconnect exactly
        /// this sink. It is 0 until Advise has run.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// Called by the COM source on every advised helper. It passes the name and value to the
        /// stored delegate unchanged.
        /// </summary>
        public void OnValueChanged(string name, object val)
        {
            // The null check turns an event that arrives between Advise and the delegate
            // assignment into a no-op rather than a NullReferenceException.
            if ((this.m_OnValueChangedDelegate != null))
            {
                this.m_OnValueChangedDelegate(name, val);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers even though the type is public. A helper
        /// starts with no cookie and no delegate, and the provider fills in both.
        /// </summary>
        internal _IADRS232Events_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = null;
        }
    }

    internal sealed partial class _IADRS232Events_EventProvider : _IADRS232Events_Event, System.IDisposable
    {
        /// <summary>
        /// The source object whose connection point Init looks up. It is kept even after a release,
        /// so that a later add can reconnect.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per add, in the order added. It is null before the first add and again after
        /// the last remove, and both add and remove rely on that.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A non-null value means a connection is held. The add accessor tests this field to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Reached only from add_OnValueChanged, while m_ConnectionPoint is null, so it never
        /// overwrites a live connection or a list that still has advised helpers.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // A 16-byte IID for this provider's event interface. The Guid constructor rejects any
            // other length.
            System.Guid tmpIID = new System.Guid(new byte[] {
                                                                218,
                                                                28,
                                                                23,
                                                                148,
                                                                39,
                                                                86,
                                                                41,
                                                                79,
                                                                134,
                                                                173,
                                                                186,
                                                                234,
                                                                10,
                                                                1,
                                                                134,
                                                                113});
            // If the source has no such connection point, the failing HRESULT throws here. The
            // field stays null, and the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Assigned only after the lookup succeeds, which keeps the "null means not connected"
            // test in add accurate.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // A fresh empty list to pair with the fresh connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a handler by advising a new sink helper on the connection point, connecting
        /// lazily on the first call. Each call adds exactly one helper and one COM connection, even
        /// for a delegate that is already subscribed.
        /// </summary>
        public void add_OnValueChanged(_IADRS232Events_OnValueChangedEventHandler eventSink)
        {
            // Locks on the provider instance so that add and remove never interleave their list
            // and connection-point updates. Enter comes before the try, so Exit in the finally
            // runs only if the lock was actually taken.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connects on demand: on the first subscription, and again after the last remove
                // has released the connection point.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A new helper for every call. Adding the same delegate twice makes two helpers
                // with two cookies, so the handler runs twice per event and needs two removes.
                _IADRS232Events_SinkHelper tmp_EventSinkHelper = new _IADRS232Events_SinkHelper();
                // Overwritten by Advise. The 0 only satisfies definite assignment.
                int tmpCookie = 0;
                // Registers the helper as a sink with the COM source, which may start calling
                // OnValueChanged from this point on. If Advise throws, the helper is never
                // recorded.
                this.m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmpCookie);
                // Saved so that remove can pass the same cookie to Unadvise.
                tmp_EventSinkHelper.m_dwCookie = tmpCookie;
                // Set after Advise. Until then, the helper's null check drops events.
                tmp_EventSinkHelper.m_OnValueChangedDelegate = eventSink;
                // Recorded only after Advise succeeded, so every helper in the list has a valid
                // cookie.
                this.m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally
            {
                // Runs on every path, including exceptions from Init or Advise, so a failed add
                // never leaves the provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose delegate equals the argument. When that helper was
        /// the only one, it also releases the connection point and clears both fields.
        /// </summary>
        public void remove_OnValueChanged(_IADRS232Events_OnValueChangedEventHandler eventSink)
        {
            // Same lock as add, so the count read below cannot change while the loop runs.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when nothing was ever added or the last helper was already removed. In that
                // case the call does nothing. Removing a delegate that was never added is also a
                // silent no-op.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Read before any removal. It serves as the loop bound and also tells whether
                    // the matched helper is the only one.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // An empty list skips the loop, because a do-while would otherwise read index
                    // 0.
                    if ((0 < helperCount))
                    {
                        do
                        {
                            // The list only ever receives helpers of this type from
                            // add_OnValueChanged.
                            _IADRS232Events_SinkHelper tmp_EventSinkHelper = ((_IADRS232Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate.Equals compares target and method, or the whole invocation
                            // list for multicast delegates. A separately created delegate for the
                            // same method on the same object therefore matches. Helpers with a
                            // null delegate are skipped.
                            if (((tmp_EventSinkHelper.m_OnValueChangedDelegate != null) 
                                        && tmp_EventSinkHelper.m_OnValueChangedDelegate.Equals(eventSink)))
                            {
                                // Removed from the list before Unadvise. If Unadvise throws, the
                                // helper is already gone from the list, but the connection point
                                // stays held.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Disconnects only this helper's connection. The other helpers
                                // keep receiving events.
                                this.m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                                // Other helpers remain, so the connection is kept. Example: with
                                // helpers [A, B], removing B gives helperCount = 2; index 0 does
                                // not match, index 1 does, B is removed and unadvised, and 2 > 1
                                // breaks with A still connected.
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // This was the only helper, so the provider drops its
                                // runtime-callable-wrapper reference to the connection point. The
                                // container reference is kept for a later reconnect.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Null makes the next add call Init again.
                                this.m_ConnectionPoint = null;
                                // Null makes later removes return at once until an add calls Init
                                // and creates a new list.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances only when there is no match. Every match breaks, so only
                            // the first equal delegate is removed per call.
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the source only. The cast throws InvalidCastException if the object is not a
        /// connection-point container. Connecting is left to the first add.
        /// </summary>
        public _IADRS232Events_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Invokes the nonpublic Finalize found by reflection, then suppresses finalization so that
        /// the cleanup does not run a second time on the finalizer thread.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Hidden in type libraries and exposed to COM only through the dictionary event interface,
    /// which has three methods.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADDictionaryEvents_SinkHelper : _IADDictionaryEvents
    {

        /// <summary>
        /// Set only in helpers created by add_OnValueChanged.
        /// </summary>
        public _IADDictionaryEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        /// <summary>
        /// Set only in helpers created by add_OnAdd.
        /// </summary>
        public _IADDictionaryEvents_OnAddEventHandler m_OnAddDelegate;

        /// <summary>
        /// Set only in helpers created by add_OnRemove.
        /// </summary>
        public _IADDictionaryEvents_OnRemoveEventHandler m_OnRemoveDelegate;

        /// <summary>
        /// The Advise cookie for this helper's single connection, whichever of the three delegates
        /// it carries.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// The source calls this on every advised helper, including those created for OnAdd or
        /// OnRemove. Only a helper holding a value-changed delegate reacts.
        /// </summary>
        public void OnValueChanged(object val)
        {
            // In a helper created for another event kind this field is null, so the call is
            // ignored. That is how one shared helper type delivers each event only to its own
            // subscribers.
            if ((this.m_OnValueChangedDelegate != null))
            {
                this.m_OnValueChangedDelegate(val);
                return;
            }
        }

        /// <summary>
        /// Forwards the key and value of an addition to the stored handler, if this helper was
        /// created by add_OnAdd.
        /// </summary>
        public void OnAdd(object key, object val)
        {
            // Helpers created for value-changed or remove events have no OnAdd delegate and ignore
            // this call.
            if ((this.m_OnAddDelegate != null))
            {
                this.m_OnAddDelegate(key, val);
                return;
            }
        }

        /// <summary>
        /// Forwards the key and value of a removal, but only from helpers created by add_OnRemove.
        /// </summary>
        public void OnRemove(object key, object val)
        {
            // A null check as in OnAdd, so each helper answers only the event kind it was
            // subscribed for.
            if ((this.m_OnRemoveDelegate != null))
            {
                this.m_OnRemoveDelegate(key, val);
                return;
            }
        }

        /// <summary>
        /// Starts with all three delegates null. Each add accessor then sets exactly one of them,
        /// so a helper never serves two event kinds.
        /// </summary>
        internal _IADDictionaryEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = null;
            this.m_OnAddDelegate = null;
            this.m_OnRemoveDelegate = null;
        }
    }

    internal sealed partial class _IADDictionaryEvents_EventProvider : _IADDictionaryEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The source object queried for the dictionary event connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// A single list holding helpers for all three event kinds. Each remove accessor tells them
        /// apart by which delegate is non-null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A single connection point shared by all three event kinds. It stays held while any
        /// helper of any kind remains.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs from any of the three add accessors when no connection is held, and resets the
        /// shared list for all kinds at once.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Sixteen bytes naming the dictionary event interface. The Guid constructor throws on
            // any other length.
            System.Guid tmpIID = new System.Guid(new byte[] {
                                                                252,
                                                                125,
                                                                77,
                                                                159,
                                                                222,
                                                                149,
                                                                160,
                                                                67,
                                                                134,
                                                                82,
                                                                111,
                                                                98,
                                                                29,
                                                                188,
                                                                208,
                                                                177});
            // A failing lookup throws before the field is set, so the next add of any kind
            // retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Only a successful lookup replaces the null that marks the provider as not connected.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // New empty list shared by all three event kinds.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds a value-changed subscriber by advising a new helper whose only delegate is the
        /// value-changed one.
        /// </summary>
        public void add_OnValueChanged(_IADDictionaryEvents_OnValueChangedEventHandler eventSink)
        {
            // The same instance lock guards all six accessors, because they share one list and one
            // connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Whichever kind is subscribed first creates the connection.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // One helper per subscription. Subscribing the same delegate twice doubles its
                // calls.
                _IADDictionaryEvents_SinkHelper tmp_EventSinkHelper = new _IADDictionaryEvents_SinkHelper();
                int tmpCookie = 0;
                // Once advised, the source may call all three methods on this helper, but only
                // OnValueChanged will reach a delegate.
                this.m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmpCookie);
                // Needed later by Unadvise in remove_OnValueChanged.
                tmp_EventSinkHelper.m_dwCookie = tmpCookie;
                // Assigned after Advise. Earlier events hit the null check and are dropped.
                tmp_EventSinkHelper.m_OnValueChangedDelegate = eventSink;
                // Recorded only after a successful Advise.
                this.m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally
            {
                // Always releases the lock, even when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper holding an equal value-changed delegate. Helpers for OnAdd and
        /// OnRemove are skipped because their value-changed field is null.
        /// </summary>
        public void remove_OnValueChanged(_IADDictionaryEvents_OnValueChangedEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Nothing to do when no helpers of any kind exist.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Counts helpers of every kind, not just value-changed ones. Example: one
                    // value-changed and one OnAdd helper give 2, so removing the value-changed one
                    // keeps the connection for the OnAdd subscriber.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // Guards the do-while against an empty list.
                    if ((0 < helperCount))
                    {
                        do
                        {
                            // The shared list holds only dictionary sink helpers, whatever their
                            // kind.
                            _IADDictionaryEvents_SinkHelper tmp_EventSinkHelper = ((_IADDictionaryEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Matches by delegate equality (same target and method) on the
                            // value-changed field only.
                            if (((tmp_EventSinkHelper.m_OnValueChangedDelegate != null) 
                                        && tmp_EventSinkHelper.m_OnValueChangedDelegate.Equals(eventSink)))
                            {
                                // Taken out of the shared list before the COM disconnect.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Ends this helper's COM connection and leaves the others intact.
                                this.m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                                // Some helper, of any kind, is still subscribed, so the connection
                                // is kept.
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // This helper was the last of any kind, so the connection point
                                // reference is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Forces the next add of any kind to call Init again.
                                this.m_ConnectionPoint = null;
                                // Makes all three remove accessors no-ops until the next add.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves past a helper of another kind or with a different delegate.
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally
            {
                // Released on every path out of the try.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnAdd subscriber through its own helper and its own COM connection.
        /// </summary>
        public void add_OnAdd(_IADDictionaryEvents_OnAddEventHandler eventSink)
        {
            // Serialized with the other five accessors on the provider instance.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connects if no subscriber of any kind currently holds the connection.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A helper dedicated to this one OnAdd handler.
                _IADDictionaryEvents_SinkHelper tmp_EventSinkHelper = new _IADDictionaryEvents_SinkHelper();
                int tmpCookie = 0;
                // The source may now call this helper. Only its OnAdd method will forward
                // anything.
                this.m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmpCookie);
                // The cookie that remove_OnAdd hands to Unadvise.
                tmp_EventSinkHelper.m_dwCookie = tmpCookie;
                // The only delegate set on this helper, which is how remove_OnAdd recognises it.
                tmp_EventSinkHelper.m_OnAddDelegate = eventSink;
                // Appended to the list shared with the other two event kinds.
                this.m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally
            {
                // Unlocks even if Advise failed.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose OnAdd delegate equals the argument. The connection is
        /// released only when no helpers of any kind remain.
        /// </summary>
        public void remove_OnAdd(_IADDictionaryEvents_OnAddEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null after the last removal of any kind, making this call a no-op.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The total across all kinds. This decides whether the connection point
                    // outlives this removal.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // No helpers, so nothing to match.
                    if ((0 < helperCount))
                    {
                        do
                        {
                            // It may be a helper for any of the three kinds.
                            _IADDictionaryEvents_SinkHelper tmp_EventSinkHelper = ((_IADDictionaryEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only helpers created by add_OnAdd have this field set, so
                            // value-changed and remove subscribers never match here.
                            if (((tmp_EventSinkHelper.m_OnAddDelegate != null) 
                                        && tmp_EventSinkHelper.m_OnAddDelegate.Equals(eventSink)))
                            {
                                // Dropped from the shared list first.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Disconnects this helper's sink only.
                                this.m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                                // Other subscribers remain, so the connection and list are kept.
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // This was the last helper overall, so the connection point
                                // reference is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Marks the provider as not connected for the next add.
                                this.m_ConnectionPoint = null;
                                // Clears the shared list, which the next Init recreates.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match at this index, so the next one is checked.
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally
            {
                // Lock released on every exit.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnRemove subscriber with its own helper and cookie, following the same steps as
        /// the other two add accessors.
        /// </summary>
        public void add_OnRemove(_IADDictionaryEvents_OnRemoveEventHandler eventSink)
        {
            // The one instance lock shared by all accessors of this provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Reconnects if the last helper of any kind was removed earlier.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A new helper per call, never reused across subscriptions.
                _IADDictionaryEvents_SinkHelper tmp_EventSinkHelper = new _IADDictionaryEvents_SinkHelper();
                int tmpCookie = 0;
                // A failure here throws before anything is recorded.
                this.m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmpCookie);
                // Kept for Unadvise in remove_OnRemove.
                tmp_EventSinkHelper.m_dwCookie = tmpCookie;
                // Only the remove delegate is set, so this helper ignores OnValueChanged and
                // OnAdd.
                tmp_EventSinkHelper.m_OnRemoveDelegate = eventSink;
                // Added to the shared list only after Advise succeeded.
                this.m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally
            {
                // Always unlocks.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper holding an equal OnRemove delegate and disconnects it.
        /// </summary>
        public void remove_OnRemove(_IADDictionaryEvents_OnRemoveEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // No list means nothing is subscribed.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The total across all kinds, also used as the loop bound.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // Skips the loop when the list is empty.
                    if ((0 < helperCount))
                    {
                        do
                        {
                            // A helper of any kind, told apart by its delegate fields.
                            _IADDictionaryEvents_SinkHelper tmp_EventSinkHelper = ((_IADDictionaryEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Matches only helpers created by add_OnRemove with an equal delegate.
                            if (((tmp_EventSinkHelper.m_OnRemoveDelegate != null) 
                                        && tmp_EventSinkHelper.m_OnRemoveDelegate.Equals(eventSink)))
                            {
                                // Removed from the shared list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Disconnects this one sink from the source.
                                this.m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                                // Other helpers of any kind remain, so the connection stays.
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // The last subscriber is gone, so the connection point is
                                // released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // The next add will look the connection point up again.
                                this.m_ConnectionPoint = null;
                                // The list is discarded together with the connection.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Checks the next helper.
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally
            {
                // Unlocks on every path.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the source as a connection-point container and throws InvalidCastException if it
        /// is not one. Nothing connects until an add runs.
        /// </summary>
        public _IADDictionaryEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs Finalize immediately through reflection and then suppresses finalization, so the
        /// cleanup runs once.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Exposed to COM only through the remote-calibration event interface and hidden from
    /// type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IADRemoteCalibrationCOMEvents_SinkHelper : _IADRemoteCalibrationCOMEvents
    {

        /// <summary>
        /// Receives the name and value passed to OnValueChanged. It is null until the provider
        /// completes the subscription.
        /// </summary>
        public _IADRemoteCalibrationCOMEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        /// <summary>
        /// The Advise cookie that identifies this helper's connection for Unadvise.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// Called by the source for each value change. Both arguments are forwarded as-is.
        /// </summary>
        public void OnValueChanged(string name, object val)
        {
            // Drops the call when no delegate has been set yet.
            if ((this.m_OnValueChangedDelegate != null))
            {
                this.m_OnValueChangedDelegate(name, val);
                return;
            }
        }

        /// <summary>
        /// Only this assembly can create one. The provider sets the cookie and delegate afterwards.
        /// </summary>
        internal _IADRemoteCalibrationCOMEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = null;
        }
    }

    internal sealed partial class _IADRemoteCalibrationCOMEvents_EventProvider : _IADRemoteCalibrationCOMEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The remote-calibration source whose connection point is used.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per subscription. It is null whenever no connection is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Held from the first add until the last remove.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only from add_OnValueChanged when no connection is held. It looks up the
        /// connection point and resets the helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The 16-byte IID of this provider's event interface.
            System.Guid tmpIID = new System.Guid(new byte[] {
                                                                66,
                                                                69,
                                                                141,
                                                                148,
                                                                21,
                                                                12,
                                                                166,
                                                                69,
                                                                183,
                                                                35,
                                                                114,
                                                                111,
                                                                190,
                                                                168,
                                                                254,
                                                                102});
            // Throws on failure, leaving the provider unconnected so that a later add retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Set only after a successful lookup.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // Starts the list empty alongside the new connection.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new helper carrying the given handler, connecting on demand.
        /// </summary>
        public void add_OnValueChanged(_IADRemoteCalibrationCOMEvents_OnValueChangedEventHandler eventSink)
        {
            // The instance lock keeps add and remove from interleaving.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazily connects on the first subscription or after a full release.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A separate helper and COM connection for each call.
                _IADRemoteCalibrationCOMEvents_SinkHelper tmp_EventSinkHelper = new _IADRemoteCalibrationCOMEvents_SinkHelper();
                int tmpCookie = 0;
                // From here the source may call this helper.
                this.m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmpCookie);
                // Saved for the matching Unadvise.
                tmp_EventSinkHelper.m_dwCookie = tmpCookie;
                // Assigned after Advise, so any earlier event is ignored by the helper's null
                // check.
                tmp_EventSinkHelper.m_OnValueChangedDelegate = eventSink;
                // Recorded only after Advise succeeded.
                this.m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally
            {
                // Lock released even on exceptions.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first helper with an equal delegate, and releases the connection when that
        /// helper was the last.
        /// </summary>
        public void remove_OnValueChanged(_IADRemoteCalibrationCOMEvents_OnValueChangedEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // No list means nothing to remove.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Taken before the loop. A value of 1 means the match is the last helper.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // An empty list skips the loop.
                    if ((0 < helperCount))
                    {
                        do
                        {
                            // Only this provider's helpers are ever in the list.
                            _IADRemoteCalibrationCOMEvents_SinkHelper tmp_EventSinkHelper = ((_IADRemoteCalibrationCOMEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Equality by target and method, so an equivalent delegate instance
                            // also matches.
                            if (((tmp_EventSinkHelper.m_OnValueChangedDelegate != null) 
                                        && tmp_EventSinkHelper.m_OnValueChangedDelegate.Equals(eventSink)))
                            {
                                // Taken out of the list before disconnecting.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Ends only this helper's connection.
                                this.m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                                // Others remain, so the connection is kept.
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // The last helper is gone, so the connection point is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // The next add reconnects through Init.
                                this.m_ConnectionPoint = null;
                                // Later removes return at once.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Continues the search.
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally
            {
                // Always unlocks.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casts and stores the source, throwing InvalidCastException if it is not a container. No
        /// COM call is made here.
        /// </summary>
        public _IADRemoteCalibrationCOMEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Invokes Finalize through reflection now, then tells the garbage collector not to
        /// finalize again.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Visible to COM only as the signal event interface, and hidden in type libraries.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IADSignalEvents_SinkHelper : _IADSignalEvents
    {

        /// <summary>
        /// The handler for signal value changes, set by the provider after Advise.
        /// </summary>
        public _IADSignalEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        /// <summary>
        /// This helper's Advise cookie, which Unadvise needs.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// Called by the source with the new value, which is forwarded unchanged.
        /// </summary>
        public void OnValueChanged(object val)
        {
            // With no delegate set, the event is ignored.
            if ((this.m_OnValueChangedDelegate != null))
            {
                this.m_OnValueChangedDelegate(val);
                return;
            }
        }

        /// <summary>
        /// Created only inside this assembly, with an empty cookie and delegate.
        /// </summary>
        internal _IADSignalEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = null;
        }
    }

    internal sealed partial class _IADSignalEvents_EventProvider : _IADSignalEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The signal source object, kept so that a later add can reconnect.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers in subscription order. It is null when not connected.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null exactly when no subscription holds the connection.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the signal event connection point and starts an empty list. It runs only from
        /// the add accessor while not connected.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The IID bytes for this event interface. Exactly 16 are required.
            System.Guid tmpIID = new System.Guid(new byte[] {
                                                                124,
                                                                105,
                                                                143,
                                                                3,
                                                                247,
                                                                196,
                                                                60,
                                                                76,
                                                                177,
                                                                13,
                                                                115,
                                                                197,
                                                                225,
                                                                200,
                                                                161,
                                                                107});
            // A failing lookup throws here and leaves both fields unchanged.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Stored only on success.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // New empty list for the new connection.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a handler through its own advised helper.
        /// </summary>
        public void add_OnValueChanged(_IADSignalEvents_OnValueChangedEventHandler eventSink)
        {
            // Serializes with remove on the provider instance.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connects if no connection is currently held.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // One helper per call, so duplicate adds give duplicate deliveries.
                _IADSignalEvents_SinkHelper tmp_EventSinkHelper = new _IADSignalEvents_SinkHelper();
                int tmpCookie = 0;
                // Registers the helper with the source.
                this.m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmpCookie);
                // Kept for Unadvise.
                tmp_EventSinkHelper.m_dwCookie = tmpCookie;
                // Set after Advise. Events before this point are dropped by the null check.
                tmp_EventSinkHelper.m_OnValueChangedDelegate = eventSink;
                // Only successfully advised helpers are recorded.
                this.m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally
            {
                // Unlocks on every path.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first helper with an equal delegate, unadvises it, and releases the connection
        /// if no helpers are left.
        /// </summary>
        public void remove_OnValueChanged(_IADSignalEvents_OnValueChangedEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Returns without effect when not connected.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count before removal decides whether the connection survives. With a
                    // single helper, a match releases it.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // Protects the do-while from an empty list.
                    if ((0 < helperCount))
                    {
                        do
                        {
                            // The list only holds signal sink helpers.
                            _IADSignalEvents_SinkHelper tmp_EventSinkHelper = ((_IADSignalEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only the first equal delegate is removed on each call.
                            if (((tmp_EventSinkHelper.m_OnValueChangedDelegate != null) 
                                        && tmp_EventSinkHelper.m_OnValueChangedDelegate.Equals(eventSink)))
                            {
                                // Removed from the list first.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Disconnects this helper.
                                this.m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                                // Keeps the connection while other helpers exist.
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // Releases the connection point once the last helper is removed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Marks the provider as not connected.
                                this.m_ConnectionPoint = null;
                                // Cleared until the next Init.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Tries the next helper.
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally
            {
                // Always releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only casts and stores the container. The first add performs the lookup.
        /// </summary>
        public _IADSignalEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs the nonpublic Finalize via reflection, then suppresses the garbage-collector
        /// finalizer.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Hidden in type libraries, and COM sees it only through the tuple event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IADTupleEvents_SinkHelper : _IADTupleEvents
    {

        /// <summary>
        /// The tuple value-changed handler. It is null until the provider sets it after Advise.
        /// </summary>
        public _IADTupleEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        /// <summary>
        /// The Advise cookie for this helper's connection.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// Called by the source and forwards the value unchanged.
        /// </summary>
        public void OnValueChanged(object val)
        {
            // Ignored when the helper has no delegate yet.
            if ((this.m_OnValueChangedDelegate != null))
            {
                this.m_OnValueChangedDelegate(val);
                return;
            }
        }

        /// <summary>
        /// Created only by this assembly, with the cookie and delegate unset.
        /// </summary>
        internal _IADTupleEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = null;
        }
    }

    internal sealed partial class _IADTupleEvents_EventProvider : _IADTupleEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The tuple source used to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised helpers. It is null when no connection is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null while at least one subscription exists.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Connects to the tuple event interface and resets the list. It runs only from add while
        /// not connected.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // This provider's 16-byte event IID.
            System.Guid tmpIID = new System.Guid(new byte[] {
                                                                239,
                                                                226,
                                                                255,
                                                                201,
                                                                231,
                                                                130,
                                                                193,
                                                                70,
                                                                157,
                                                                2,
                                                                119,
                                                                42,
                                                                204,
                                                                73,
                                                                177,
                                                                29});
            // Throws if the source lacks this connection point, so nothing is stored.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Stored only after the lookup returns.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // Empty list for the new connection.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new helper for the handler, connecting first if needed.
        /// </summary>
        public void add_OnValueChanged(_IADTupleEvents_OnValueChangedEventHandler eventSink)
        {
            // Serializes with remove_OnValueChanged.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connects on the first add, or the first add after a release.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Fresh helper per subscription.
                _IADTupleEvents_SinkHelper tmp_EventSinkHelper = new _IADTupleEvents_SinkHelper();
                int tmpCookie = 0;
                // Hands the helper to the source as a sink.
                this.m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmpCookie);
                // Stored for the later Unadvise.
                tmp_EventSinkHelper.m_dwCookie = tmpCookie;
                // Assigned after Advise, as in the other providers, with the null check covering
                // the gap.
                tmp_EventSinkHelper.m_OnValueChangedDelegate = eventSink;
                // Recorded only after a successful Advise.
                this.m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally
            {
                // Released even if Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching subscription and releases the connection once none remain.
        /// </summary>
        public void remove_OnValueChanged(_IADTupleEvents_OnValueChangedEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means there are no subscriptions.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // A count of 1 means a match empties the provider completely.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // Skips the search when the list is empty.
                    if ((0 < helperCount))
                    {
                        do
                        {
                            // Only tuple sink helpers are stored here.
                            _IADTupleEvents_SinkHelper tmp_EventSinkHelper = ((_IADTupleEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Compares delegates by target and method, matching the first equal
                            // one.
                            if (((tmp_EventSinkHelper.m_OnValueChangedDelegate != null) 
                                        && tmp_EventSinkHelper.m_OnValueChangedDelegate.Equals(eventSink)))
                            {
                                // Dropped from the list before the COM disconnect.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Disconnects only this sink.
                                this.m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                                // Other helpers remain, so the connection is retained.
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // The last helper is gone, so the connection point is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // The next add will call Init.
                                this.m_ConnectionPoint = null;
                                // Further removes are no-ops until then.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match yet, so the search moves on.
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally
            {
                // Always unlocks.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the source cast as a container. The cast throws InvalidCastException for an
        /// object that does not support the interface.
        /// </summary>
        public _IADTupleEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs the cleanup immediately through reflection, then prevents a second run by the
        /// finalizer.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Hidden in type libraries and exposed only through the result event interface, which it
    /// implements with no methods of its own.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IADResultEvents_SinkHelper : _IADResultEvents
    {

        /// <summary>
        /// The only state this helper carries: the Advise cookie, starting at 0.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// Internal constructor that clears the cookie. There are no delegates to clear.
        /// </summary>
        internal _IADResultEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _IADResultEvents_EventProvider : _IADResultEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The result source object that Init queries.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The helper list that Init creates empty.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init succeeds.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the result event connection point and starts an empty helper list, replacing
        /// whatever either field held before.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The 16 IID bytes. The Guid constructor rejects any other length.
            System.Guid tmpIID = new System.Guid(new byte[] {
                                                                130,
                                                                92,
                                                                249,
                                                                178,
                                                                198,
                                                                44,
                                                                68,
                                                                64,
                                                                155,
                                                                98,
                                                                245,
                                                                242,
                                                                57,
                                                                42,
                                                                88,
                                                                83});
            // A failed lookup throws before the field is assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Set only on success.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // A new empty list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Stores the container only. The cast throws InvalidCastException if the object is not a
        /// connection-point container.
        /// </summary>
        public _IADResultEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Invokes Finalize by reflection, then suppresses finalization so that it runs only once.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Hidden from type-library browsers. COM reaches it only through the capture-result event
    /// interface, whose three methods mirror the dictionary sink's.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADCaptureResultEvents_SinkHelper : _IADCaptureResultEvents
    {

        /// <summary>
        /// The value-changed handler. It is null in a helper meant for add or remove events.
        /// </summary>
        public _IADCaptureResultEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        /// <summary>
        /// The handler for added entries. It is null unless this helper serves OnAdd.
        /// </summary>
        public _IADCaptureResultEvents_OnAddEventHandler m_OnAddDelegate;

        /// <summary>
        /// The handler for removed entries. It is null unless this helper serves OnRemove.
        /// </summary>
        public _IADCaptureResultEvents_OnRemoveEventHandler m_OnRemoveDelegate;

        /// <summary>
        /// The cookie from Advise for this helper's connection, which Unadvise needs.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// Forwards a value change when this helper holds a value-changed delegate.
        /// </summary>
        public void OnValueChanged(object val)
        {
            // Null here means that either the helper serves another event kind or its delegate is
            // not set yet, so the call is ignored.
            if ((this.m_OnValueChangedDelegate != null))
            {
                this.m_OnValueChangedDelegate(val);
                return;
            }
        }

        /// <summary>
        /// Forwards the key and value of an added entry to the stored handler.
        /// </summary>
        public void OnAdd(object key, object val)
        {
            // Helpers without an OnAdd delegate ignore this event.
            if ((this.m_OnAddDelegate != null))
            {
                this.m_OnAddDelegate(key, val);
                return;
            }
        }

        /// <summary>
        /// Forwards the key and value of a removed entry.
        /// </summary>
        public void OnRemove(object key, object val)
        {
            // Skipped unless the helper holds a remove delegate.
            if ((this.m_OnRemoveDelegate != null))
            {
                this.m_OnRemoveDelegate(key, val);
                return;
            }
        }

        /// <summary>
        /// Starts with all three delegates null and a zero cookie, ready to receive one handler.
        /// </summary>
        internal _IADCaptureResultEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = null;
            this.m_OnAddDelegate = null;
            this.m_OnRemoveDelegate = null;
        }
    }
}
