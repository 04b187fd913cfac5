/*
 * Bridges events raised by COM objects to .NET delegates. Each provider wraps an object cast to
 * IConnectionPointContainer, and on the first subscription it finds the connection point for its
 * event interface. Each subscription then creates a sink helper that is advised on that point and
 * carries the caller's delegate and the returned cookie. When the COM source fires, it calls the
 * helper's method, which forwards to the delegate if one is set; unsubscribing finds the helper by
 * delegate equality, unadvises it by cookie, and releases the point after the last one. The file
 * also declares a COM-imported application class whose events and Quit method are supplied by the
 * runtime's interop layer.
 */
namespace torneTec.TAMAutomation
{
    /// <summary>
    /// Hidden in the type library and exposes no class interface, so COM sees this object only
    /// through _IADConditionEvents, the interface the source calls into.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADConditionEvents_SinkHelper : _IADConditionEvents
    {
        /// <summary>
        /// Set by the provider right after Advise and null until then; OnValueChanged ignores calls
        /// while it is null.
        /// </summary>
        public _IADConditionEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; the provider passes it to
        /// Unadvise to end exactly this registration.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The COM source calls this when it raises the event, and the string is handed unchanged
        /// to the subscribed delegate.
        /// </summary>
        public void OnValueChanged(string valueString)
        {
            // The provider's add method runs Advise before it stores the delegate, so the source
            // can reach a helper that has no delegate yet; this check turns such calls into
            // no-ops.
            if (m_OnValueChangedDelegate != null)
            {
                m_OnValueChangedDelegate(valueString);
            }
            return;
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers. A zero cookie and a null
        /// delegate mark a helper that is not yet registered.
        /// </summary>
        internal _IADConditionEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
        }
    }

    /// <summary>
    /// Same role as the condition sink, but for _IADIntEvents; the source's int reaches the
    /// delegate as is.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADIntEvents_SinkHelper : _IADIntEvents
    {
        /// <summary>
        /// Filled in by _IADIntEvents_EventProvider.add_OnValueChanged only after the helper has
        /// been advised.
        /// </summary>
        public _IADIntEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Receives the new integer from the source and forwards it only when a delegate is
        /// present.
        /// </summary>
        public void OnValueChanged(int intValue)
        {
            if (m_OnValueChangedDelegate != null)
            {
                m_OnValueChangedDelegate(intValue);
            }
            return;
        }

        internal _IADIntEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
        }
    }

    /// <summary>
    /// Sink for _IADPlatformEvents; unlike the single-value sinks, its event carries a name and an
    /// untyped value.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADPlatformEvents_SinkHelper : _IADPlatformEvents
    {
        public _IADPlatformEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Name and value are passed on together; the value arrives as object, so its concrete type
        /// depends on what the source sends.
        /// </summary>
        public void OnValueChanged(string name, object value)
        {
            if (m_OnValueChangedDelegate != null)
            {
                m_OnValueChangedDelegate(name, value);
            }
            return;
        }

        internal _IADPlatformEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
        }
    }

    /// <summary>
    /// Sink for _IADDTS7Events, with the same name-plus-object shape as the platform sink.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADDTS7Events_SinkHelper : _IADDTS7Events
    {
        public _IADDTS7Events_OnValueChangedEventHandler m_OnValueChangedDelegate;
        /// <summary>
        /// Cookie from Advise on the DTS7 connection point, read later by
        /// _IADDTS7Events_EventProvider.remove_OnValueChanged.
        /// </summary>
        public int m_dwCookie;

        public void OnValueChanged(string name, object value)
        {
            if (m_OnValueChangedDelegate != null)
            {
                m_OnValueChangedDelegate(name, value);
            }
            return;
        }

        internal _IADDTS7Events_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
        }
    }

    /// <summary>
    /// Sink for _IADFloatEvents; the event value is a double.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADFloatEvents_SinkHelper : _IADFloatEvents
    {
        public _IADFloatEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Forwards the double to the subscribed handler; a helper without a delegate drops the
        /// call.
        /// </summary>
        public void OnValueChanged(double doubleValue)
        {
            if (m_OnValueChangedDelegate != null)
            {
                m_OnValueChangedDelegate(doubleValue);
            }
            return;
        }

        internal _IADFloatEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
        }
    }

    internal sealed partial class _IADListEvents_EventProvider : _IADListEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// The object this provider was constructed with, viewed as a connection point container.
        /// Init queries it again each time the connection point has to be found.
        /// </summary>
        global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
        m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per successful subscription, in subscription order. It is null before
        /// the first add and again after the last matching remove.
        /// </summary>
        global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no live subscription; the add methods check this to decide whether Init must
        /// run first.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint
        m_ConnectionPoint;

        /// <summary>
        /// Runs under the lock whenever no connection point is held. Replacing the list with an
        /// empty one is consistent, because the list is only ever nulled together with the
        /// connection point.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // These 16 bytes form the identifier of the event interface this provider looks up.
            global::System.Guid tmpGuid = new global::System.Guid(new byte[] { 31, 209, 95, 130, 244, 60, 159, 71, 157, 244, 165, 65, 57, 222, 225, 61 });
            // The point found here is the one every later Advise and Unadvise on this provider
            // goes through.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call creates a new helper and a new Advise, even for a delegate that is already
        /// subscribed. Adding the same handler twice therefore yields two registrations and two
        /// callbacks per event.
        /// </summary>
        public void add_OnValueChanged(_IADListEvents_OnValueChangedEventHandler eventSink)
        {
            // Locks on the provider itself, so Init, Advise and list updates from concurrent
            // subscribers cannot interleave with removals.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _IADListEvents_SinkHelper eventSinkHelper = new _IADListEvents_SinkHelper();
                int cookie = 0;
                // Registers the helper with the source before its delegate is set; the returned
                // cookie identifies this registration.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnValueChangedDelegate = eventSink;
                // The helper is tracked only after Advise returns. If Advise throws, the helper
                // never enters the list, and the finally block still releases the lock.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one registration per call: the first helper, in subscription order,
        /// whose delegate equals the argument. An unknown handler, or a provider with no
        /// subscriptions, leaves everything unchanged.
        /// </summary>
        public void remove_OnValueChanged(_IADListEvents_OnValueChangedEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read before removal, but the loop breaks right after its single
                    // RemoveAt, so the stale bound never indexes into the shortened list.
                    int i = 0, count = m_aEventSinkHelpers.Count;
                    for (; i < count; i++)
                    {
                        _IADListEvents_SinkHelper eventSinkHelper = (_IADListEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method and instance still matches. Helpers created for
                        // OnAdd or OnRemove have this field null and are skipped.
                        if ((eventSinkHelper.m_OnValueChangedDelegate != null) && eventSinkHelper.m_OnValueChangedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The stored cookie tells the source which of possibly several sinks
                            // on this point to drop.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Count is the size before this removal, so 1 means the list is now
                            // empty. With a count of 3, two helpers remain and the point is kept.
                            if (count <= 1)
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point. With both fields null, the next add runs Init and looks
                                // the point up again.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same flow as add_OnValueChanged, but stores the delegate in the helper's OnAdd field.
        /// Each event kind gets its own helper and its own Advise, all on the same connection
        /// point.
        /// </summary>
        public void add_OnAdd(_IADListEvents_OnAddEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _IADListEvents_SinkHelper eventSinkHelper = new _IADListEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this delegate field is set, so this helper forwards OnAdd calls and only
                // remove_OnAdd can find it.
                eventSinkHelper.m_OnAddDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches the shared helper list for a matching OnAdd delegate. Helpers for all three
        /// events share the list and the last-helper check, so the point is released only when no
        /// subscription of any kind is left.
        /// </summary>
        public void remove_OnAdd(_IADListEvents_OnAddEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // For example, one OnValueChanged helper and one OnAdd helper give a count of
                    // 2. Removing the OnAdd one keeps the point for the remaining handler.
                    int i = 0, count = m_aEventSinkHelpers.Count;
                    for (; i < count; i++)
                    {
                        _IADListEvents_SinkHelper eventSinkHelper = (_IADListEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnAddDelegate != null) && eventSinkHelper.m_OnAddDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes for OnRemove with its own helper and cookie, following the same order: lock,
        /// lazy Init, Advise, then store.
        /// </summary>
        public void add_OnRemove(_IADListEvents_OnRemoveEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _IADListEvents_SinkHelper eventSinkHelper = new _IADListEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnRemoveDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnAdd, matching on the OnRemove delegate field instead.
        /// </summary>
        public void remove_OnRemove(_IADListEvents_OnRemoveEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0, count = m_aEventSinkHelpers.Count;
                    for (; i < count; i++)
                    {
                        _IADListEvents_SinkHelper eventSinkHelper = (_IADListEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnRemoveDelegate != null) && eventSinkHelper.m_OnRemoveDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The container is cast at once, so an object that does not implement
        /// IConnectionPointContainer throws InvalidCastException here rather than on the first
        /// subscription.
        /// </summary>
        public _IADListEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Looks up a non-public instance method named Finalize through reflection and invokes it
        /// on this provider.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Keeps the runtime from calling Finalize again when the object is later collected.
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADConditionEvents_EventProvider : _IADConditionEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Container given to the constructor; Init asks it for the connection point of the
        /// condition event interface.
        /// </summary>
        global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
        m_ConnectionPointContainer;
        /// <summary>
        /// Holds only _IADConditionEvents_SinkHelper instances, which is why remove_OnValueChanged
        /// can cast each entry to that type.
        /// </summary>
        global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint
        m_ConnectionPoint;

        /// <summary>
        /// Binds lazily to the connection point and resets the helper list; it is reached only
        /// while the lock is held and the point is null.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            global::System.Guid tmpGuid = new global::System.Guid(new byte[] { 105, 135, 226, 117, 63, 147, 173, 78, 143, 52, 209, 90, 55, 134, 180, 8 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each subscription advises a new condition sink, so the source calls every subscribed
        /// handler through its own helper.
        /// </summary>
        public void add_OnValueChanged(_IADConditionEvents_OnValueChangedEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _IADConditionEvents_SinkHelper eventSinkHelper = new _IADConditionEvents_SinkHelper();
                int cookie = 0;
                // Advise gives the source a reference to the helper; the cookie goes into the
                // helper for the later Unadvise.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnValueChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first helper whose delegate equals the argument and unadvises it. If it was
        /// the last helper, the connection point is dropped as well.
        /// </summary>
        public void remove_OnValueChanged(_IADConditionEvents_OnValueChangedEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0, count = m_aEventSinkHelpers.Count;
                    for (; i < count; i++)
                    {
                        _IADConditionEvents_SinkHelper eventSinkHelper = (_IADConditionEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnValueChangedDelegate != null) && eventSinkHelper.m_OnValueChangedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // With a single subscription, count is 1, so after Unadvise the point
                            // is released and both fields are reset to null.
                            if (count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add.
        /// </summary>
        public _IADConditionEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Disposes in the same way as the other providers: Finalize is invoked through reflection,
        /// then finalization is suppressed.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADIntEvents_EventProvider : _IADIntEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Source container for the int events. It is kept for the provider's lifetime, while the
        /// connection point may be acquired and released several times.
        /// </summary>
        global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
        m_ConnectionPointContainer;
        global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint
        m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifier of the int event interface that Init requests from the container.
            global::System.Guid tmpGuid = new global::System.Guid(new byte[] { 231, 17, 220, 60, 213, 132, 187, 65, 143, 181, 231, 197, 106, 209, 169, 178 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Registers an int-value handler in this order: lazy Init, a new _IADIntEvents_SinkHelper,
        /// Advise, then the cookie and the delegate.
        /// </summary>
        public void add_OnValueChanged(_IADIntEvents_OnValueChangedEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _IADIntEvents_SinkHelper eventSinkHelper = new _IADIntEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnValueChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one int-value handler. A second identical subscription stays active until a
        /// second remove.
        /// </summary>
        public void remove_OnValueChanged(_IADIntEvents_OnValueChangedEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0, count = m_aEventSinkHelpers.Count;
                    for (; i < count; i++)
                    {
                        _IADIntEvents_SinkHelper eventSinkHelper = (_IADIntEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnValueChangedDelegate != null) && eventSinkHelper.m_OnValueChangedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reached only when this was the last int subscription; afterwards
                                // m_ConnectionPoint is null again, so the next add triggers Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public _IADIntEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADPlatformEvents_EventProvider : _IADPlatformEvents_Event, global::System.IDisposable
    {
        global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
        m_ConnectionPointContainer;
        /// <summary>
        /// List of _IADPlatformEvents_SinkHelper entries, each advised separately on the platform
        /// connection point.
        /// </summary>
        global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint
        m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            global::System.Guid tmpGuid = new global::System.Guid(new byte[] { 225, 236, 144, 249, 229, 213, 141, 71, 185, 4, 10, 94, 160, 246, 90, 155 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a handler that receives both the name and the value of a platform change.
        /// </summary>
        public void add_OnValueChanged(_IADPlatformEvents_OnValueChangedEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _IADPlatformEvents_SinkHelper eventSinkHelper = new _IADPlatformEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnValueChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches by delegate equality and ends only the first matching platform subscription.
        /// </summary>
        public void remove_OnValueChanged(_IADPlatformEvents_OnValueChangedEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0, count = m_aEventSinkHelpers.Count;
                    for (; i < count; i++)
                    {
                        _IADPlatformEvents_SinkHelper eventSinkHelper = (_IADPlatformEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnValueChangedDelegate != null) && eventSinkHelper.m_OnValueChangedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cookie-based Unadvise leaves the other platform sinks on the same
                            // point untouched.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public _IADPlatformEvents_EventProvider(object container)
        {
            // Defers every COM call until a handler is added; constructing the provider alone
            // registers nothing with the source.
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADDTS7Events_EventProvider : _IADDTS7Events_Event, global::System.IDisposable
    {
        global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
        m_ConnectionPointContainer;
        /// <summary>
        /// Tracks DTS7 sink helpers; the list and the connection point are created and cleared
        /// together.
        /// </summary>
        global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint
        m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifier of the DTS7 event interface, passed by reference to FindConnectionPoint.
            global::System.Guid tmpGuid = new global::System.Guid(new byte[] { 216, 210, 66, 51, 222, 107, 239, 73, 156, 112, 247, 79, 190, 26, 109, 92 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Registers a DTS7 handler through a fresh helper and stores its cookie for removal.
        /// </summary>
        public void add_OnValueChanged(_IADDTS7Events_OnValueChangedEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _IADDTS7Events_SinkHelper eventSinkHelper = new _IADDTS7Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnValueChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DTS7 handler. Calling it when nothing was ever added does nothing, because
        /// the list is still null.
        /// </summary>
        public void remove_OnValueChanged(_IADDTS7Events_OnValueChangedEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0, count = m_aEventSinkHelpers.Count;
                    for (; i < count; i++)
                    {
                        _IADDTS7Events_SinkHelper eventSinkHelper = (_IADDTS7Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnValueChangedDelegate != null) && eventSinkHelper.m_OnValueChangedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After the last DTS7 sink is gone, the point reference is
                                // released so the next subscription looks it up anew.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casting here fixes which COM object all DTS7 subscriptions will be attached to.
        /// </summary>
        public _IADDTS7Events_EventProvider(object container)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IADFloatEvents_EventProvider : _IADFloatEvents_Event, global::System.IDisposable
    {
        global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
        m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for float-value subscriptions; it is recreated by Init after a full unsubscribe.
        /// </summary>
        global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint
        m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifier of the float event interface that this provider binds to.
            global::System.Guid tmpGuid = new global::System.Guid(new byte[] { 31, 136, 114, 160, 202, 148, 102, 75, 174, 12, 15, 186, 133, 239, 40, 126 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public void add_OnValueChanged(_IADFloatEvents_OnValueChangedEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy binding: the first float subscriber, or the first one after all have been
                // removed, triggers the lookup.
                if (m_ConnectionPoint == null) Init();
                _IADFloatEvents_SinkHelper eventSinkHelper = new _IADFloatEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnValueChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Drops one float handler and, if none remain, the connection point too.
        /// </summary>
        public void remove_OnValueChanged(_IADFloatEvents_OnValueChangedEventHandler eventSink)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0, count = m_aEventSinkHelpers.Count;
                    for (; i < count; i++)
                    {
                        _IADFloatEvents_SinkHelper eventSinkHelper = (_IADFloatEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnValueChangedDelegate != null) && eventSinkHelper.m_OnValueChangedDelegate.Equals(eventSink))
                        {
                            // The helper leaves the list before Unadvise is called for its cookie.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public _IADFloatEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Same reflection-based disposal as the sibling providers.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// COM-imported class. Creating it with new makes the runtime instantiate the COM class named
    /// by the Guid attribute, and the interop layer supplies all of its members.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("8537587F-C5AE-49E5-9BF0-AFA23B75E569")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("torneTec.TAMAutomation._IADApplicationEvents\0\0")]
    public class AUDApplication1Class : IADApplication1, AUDApplication1, _IADApplicationEvents_Event, IADApplication
    {
        /// <summary>
        /// Extern events that the runtime binds to the _IADApplicationEvents source interface named
        /// in ComSourceInterfaces. Adding a handler hooks it to that interface through the interop
        /// layer.
        /// </summary>
        public virtual extern event _IADApplicationEvents_OnErrorEventHandler OnError;
        public virtual extern event _IADApplicationEvents_OnWriteEventHandler OnWrite;
        /// <summary>
        /// The project events come in present- and past-tense pairs. This class only declares them,
        /// so when each one fires is decided by the COM source.
        /// </summary>
        public virtual extern event _IADApplicationEvents_OnProjectCreatedEventHandler OnProjectCreated;
        public virtual extern event _IADApplicationEvents_OnProjectOpenedEventHandler OnProjectOpened;
        public virtual extern event _IADApplicationEvents_OnProjectActivateEventHandler OnProjectActivate;
        public virtual extern event _IADApplicationEvents_OnProjectCreateEventHandler OnProjectCreate;
        public virtual extern event _IADApplicationEvents_OnProjectOpenEventHandler OnProjectOpen;
        public virtual extern event _IADApplicationEvents_OnProjectSaveEventHandler OnProjectSave;
        public virtual extern event _IADApplicationEvents_OnProjectSavedEventHandler OnProjectSaved;
        public virtual extern event _IADApplicationEvents_OnProjectCloseEventHandler OnProjectClose;
        public virtual extern event _IADApplicationEvents_OnProjectClosedEventHandler OnProjectClosed;

        /// <summary>
        /// InternalCall routes the call to the COM object, and 4105 is the dispatch identifier used
        /// when Quit is invoked late-bound.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4105)]
        public virtual extern void Quit();
    }
}
