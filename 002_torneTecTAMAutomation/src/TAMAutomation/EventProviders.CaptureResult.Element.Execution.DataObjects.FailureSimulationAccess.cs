/*
 * Connects COM connection-point events to .NET delegates for the capture-result, element,
 * execution, data-object and failure-simulation-access event sources, and defines a sink for list
 * events. Each event provider wraps the IConnectionPointContainer given to its constructor. The
 * first add_ call runs Init, which finds the connection point for a fixed interface GUID and
 * creates the list of sinks. Every add_ call creates a new sink helper, advises it, stores the
 * cookie and the handler in it, and keeps it in the list. Each remove_ call unadvises the first
 * helper holding an equal delegate and releases the connection point once the list empties. All
 * add and remove work runs under a monitor on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace torneTec.TAMAutomation
{
    internal sealed partial class _IADCaptureResultEvents_EventProvider : _IADCaptureResultEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor; Init looks up the event connection point through it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per successful add_ call, across all three events; each helper has
        /// just one delegate field set. Null before the first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means either not yet initialized or released after the last handler was removed;
        /// every add_ method tests it to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Must run under the caller's lock. It replaces m_aEventSinkHelpers with a new empty list,
        /// which is harmless because it only runs when m_ConnectionPoint is null, and the last
        /// remove nulls both fields together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The 16 bytes form the interface ID of the outgoing event interface; Guid(byte[])
            // reads the first three fields little-endian, so reordering bytes yields a different
            // ID.
            Guid guid = new Guid(new byte[16]
            {
                (byte)250u,
                (byte)205u,
                (byte)150u,
                (byte)237u,
                (byte)41u,
                (byte)135u,
                (byte)246u,
                (byte)79u,
                (byte)182u,
                (byte)132u,
                (byte)189u,
                (byte)170u,
                (byte)186u,
                (byte)217u,
                (byte)228u,
                (byte)171u
            });
            // The ComTypes interop signature turns a failing HRESULT into a COMException; in that
            // case neither field below is assigned, so the next add_ call retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // Created only after the lookup has succeeded, so the list exists exactly when a
            // connection point is held.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call makes a separate COM subscription, even for a handler already added; adding
        /// the same handler twice gives two helpers and two callbacks per event.
        /// </summary>
        public void add_OnValueChanged(_IADCaptureResultEvents_OnValueChangedEventHandler handler)
        {
            // Locks on the provider itself, so Init, Advise and the list update happen as one step
            // relative to other add_ and remove_ calls on the same instance.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int pdwCookie = 0;
                _IADCaptureResultEvents_SinkHelper sinkHelper = new _IADCaptureResultEvents_SinkHelper();
                // If Advise throws, the helper is never stored and the lock is still released by
                // the finally block. The returned cookie is the only way to Unadvise this helper
                // later.
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnValueChangedDelegate = handler;
                // The list keeps the helper reachable for remove_ lookups, which need its cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one subscription whose OnValueChanged delegate equals the handler, using
        /// Delegate.Equals (same target and method). If no list exists or nothing matches, the call
        /// does nothing.
        /// </summary>
        public void remove_OnValueChanged(_IADCaptureResultEvents_OnValueChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before any removal; the loop breaks right after RemoveAt,
                    // so the list is never indexed after it shrinks.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IADCaptureResultEvents_SinkHelper sinkHelper = (_IADCaptureResultEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers created for OnAdd or OnRemove have this field null and are
                        // skipped here.
                        if (sinkHelper.m_OnValueChangedDelegate != null && sinkHelper.m_OnValueChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Tells the source to stop calling this helper, identified by the
                            // cookie saved in add_OnValueChanged.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so count 1 means the list is now
                            // empty: the connection point is released and both fields are nulled,
                            // and the next add_ runs Init again. With count 3, two helpers remain
                            // and the connection point is kept.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, mirroring the one subscription each
                            // add_ call creates.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like add_OnValueChanged but stores the handler in m_OnAddDelegate, so the helper
        /// forwards only OnAdd calls.
        /// </summary>
        public void add_OnAdd(_IADCaptureResultEvents_OnAddEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int pdwCookie = 0;
                _IADCaptureResultEvents_SinkHelper sinkHelper = new _IADCaptureResultEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnAddDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only helpers whose m_OnAddDelegate equals the handler; removing the last helper
        /// of any event releases the shared connection point.
        /// </summary>
        public void remove_OnAdd(_IADCaptureResultEvents_OnAddEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IADCaptureResultEvents_SinkHelper sinkHelper = (_IADCaptureResultEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnAddDelegate != null && sinkHelper.m_OnAddDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like the other add_ methods, filling only m_OnRemoveDelegate on the new helper.
        /// </summary>
        public void add_OnRemove(_IADCaptureResultEvents_OnRemoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int pdwCookie = 0;
                _IADCaptureResultEvents_SinkHelper sinkHelper = new _IADCaptureResultEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnRemoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_OnRemoveDelegate; same release rule when the list had one entry.
        /// </summary>
        public void remove_OnRemove(_IADCaptureResultEvents_OnRemoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IADCaptureResultEvents_SinkHelper sinkHelper = (_IADCaptureResultEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnRemoveDelegate != null && sinkHelper.m_OnRemoveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object is not an IConnectionPointContainer.
        /// No connection is made until the first add_ call.
        /// </summary>
        public _IADCaptureResultEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Invokes, through reflection, the instance method named Finalize found on the runtime
        /// type. It then suppresses finalization so the garbage collector does not run that method
        /// again.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// The object handed to Advise; the event source calls OnModified on it, and it forwards to the
    /// stored delegate. ClassInterfaceType.None exposes only the implemented event interface to
    /// COM.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IADElementEvents_SinkHelper : _IADElementEvents
    {
        /// <summary>
        /// Set by the provider after Advise succeeds.
        /// </summary>
        public _IADElementEvents_OnModifiedEventHandler m_OnModifiedDelegate;

        /// <summary>
        /// Zero until the provider stores the cookie returned by Advise; remove_OnModified passes
        /// it to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// A callback with no delegate set is ignored. The handler's exceptions propagate back to
        /// the caller of this COM method.
        /// </summary>
        public void OnModified(string name, object value)
        {
            if (m_OnModifiedDelegate != null)
            {
                m_OnModifiedDelegate(name, value);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, creates sinks.
        /// </summary>
        internal _IADElementEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnModifiedDelegate = null;
        }
    }
    internal sealed partial class _IADElementEvents_EventProvider : _IADElementEvents_Event, IDisposable
    {
        /// <summary>
        /// Source of the connection point for the element event interface.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One entry per active OnModified subscription; null when none are active.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Released and nulled after the last subscription is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the capture-result provider but for a different event interface ID.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface ID of the element event interface, passed to FindConnectionPoint.
            Guid guid = new Guid(new byte[16]
            {
                (byte)48u,
                (byte)195u,
                (byte)86u,
                (byte)6u,
                (byte)183u,
                (byte)115u,
                (byte)126u,
                (byte)65u,
                (byte)172u,
                (byte)253u,
                (byte)224u,
                (byte)233u,
                (byte)49u,
                (byte)65u,
                (byte)183u,
                (byte)165u
            });
            // A COMException here leaves both fields unset, so the next add_OnModified retries the
            // lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler through a new sink; duplicate handlers produce duplicate
        /// subscriptions.
        /// </summary>
        public void add_OnModified(_IADElementEvents_OnModifiedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int pdwCookie = 0;
                _IADElementEvents_SinkHelper sinkHelper = new _IADElementEvents_SinkHelper();
                // Once Advise returns, the source may call the sink before the handler is stored.
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // Assigned after Advise; a callback arriving in between finds the field null, and
                // OnModified skips it.
                sinkHelper.m_OnModifiedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first sink whose delegate equals the handler; does nothing if none
        /// matches or nothing was ever added.
        /// </summary>
        public void remove_OnModified(_IADElementEvents_OnModifiedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IADElementEvents_SinkHelper sinkHelper = (_IADElementEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnModifiedDelegate != null && sinkHelper.m_OnModifiedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie kept in the sink since add_OnModified.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with one subscription count is 1 before RemoveAt, so
                            // the connection point is released and the provider returns to its
                            // uninitialized state.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; no COM calls happen here.
        /// </summary>
        public _IADElementEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the type's Finalize method by reflection and then tells the garbage collector not
        /// to run it again.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Receives ShouldExecutionBeStopped callbacks from the execution event source and forwards
    /// them to the stored delegate.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IADExecutionEvents_SinkHelper : _IADExecutionEvents
    {
        /// <summary>
        /// Null until the provider fills it after Advise.
        /// </summary>
        public _IADExecutionEvents_ShouldExecutionBeStoppedEventHandler m_ShouldExecutionBeStoppedDelegate;

        /// <summary>
        /// Cookie from Advise, needed to unsubscribe.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Takes no arguments and returns nothing, so the handler cannot pass a result back through
        /// this call.
        /// </summary>
        public void ShouldExecutionBeStopped()
        {
            if (m_ShouldExecutionBeStoppedDelegate != null)
            {
                m_ShouldExecutionBeStoppedDelegate();
                return;
            }
        }

        /// <summary>
        /// Starts with no cookie and no handler; the provider fills both.
        /// </summary>
        internal _IADExecutionEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ShouldExecutionBeStoppedDelegate = null;
        }
    }
    internal sealed partial class _IADExecutionEvents_EventProvider : _IADExecutionEvents_Event, IDisposable
    {
        /// <summary>
        /// Container used only by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Active sinks for ShouldExecutionBeStopped; null when there are none.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first subscription and after the last one is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the execution event connection point and starts an empty sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface ID of the execution event interface.
            Guid guid = new Guid(new byte[16]
            {
                (byte)198u,
                (byte)91u,
                (byte)100u,
                (byte)193u,
                (byte)215u,
                (byte)48u,
                (byte)103u,
                (byte)78u,
                (byte)158u,
                (byte)141u,
                (byte)129u,
                (byte)100u,
                (byte)195u,
                (byte)32u,
                (byte)250u,
                (byte)123u
            });
            // Throws on a failing HRESULT, leaving the provider uninitialized.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises a fresh sink, so handler count equals subscription count.
        /// </summary>
        public void add_ShouldExecutionBeStopped(_IADExecutionEvents_ShouldExecutionBeStoppedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int pdwCookie = 0;
                _IADExecutionEvents_SinkHelper sinkHelper = new _IADExecutionEvents_SinkHelper();
                // A failure here leaves no sink in the list and the lock released.
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_ShouldExecutionBeStoppedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one subscription matching the handler by Delegate.Equals.
        /// </summary>
        public void remove_ShouldExecutionBeStopped(_IADExecutionEvents_ShouldExecutionBeStoppedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IADExecutionEvents_SinkHelper sinkHelper = (_IADExecutionEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_ShouldExecutionBeStoppedDelegate != null && sinkHelper.m_ShouldExecutionBeStoppedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Release happens only when the removed sink was the only one; later
                            // add_ calls create a new connection.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Throws InvalidCastException for an object without IConnectionPointContainer.
        /// </summary>
        public _IADExecutionEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Invokes the Finalize method by reflection, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// One sink class serves both OnAdd and OnRemove. Sinks created by the provider have only one
    /// of the two delegates set, so each sink forwards one event type and ignores the other.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IADDataObjectsEvents_SinkHelper : _IADDataObjectsEvents
    {
        /// <summary>
        /// Set only by add_OnAdd.
        /// </summary>
        public _IADDataObjectsEvents_OnAddEventHandler m_OnAddDelegate;

        /// <summary>
        /// Set only by add_OnRemove.
        /// </summary>
        public _IADDataObjectsEvents_OnRemoveEventHandler m_OnRemoveDelegate;

        /// <summary>
        /// Cookie from Advise used by both remove_ methods.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the added value together with the index the source reports.
        /// </summary>
        public void OnAdd(object value, int index)
        {
            if (m_OnAddDelegate != null)
            {
                m_OnAddDelegate(value, index);
                return;
            }
        }

        /// <summary>
        /// Forwards only the removed value; no index is passed for removals.
        /// </summary>
        public void OnRemove(object value)
        {
            if (m_OnRemoveDelegate != null)
            {
                m_OnRemoveDelegate(value);
                return;
            }
        }

        /// <summary>
        /// Both delegates start null, so a sink forwards nothing until the provider sets one.
        /// </summary>
        internal _IADDataObjectsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnAddDelegate = null;
            m_OnRemoveDelegate = null;
        }
    }
    internal sealed partial class _IADDataObjectsEvents_EventProvider : _IADDataObjectsEvents_Event, IDisposable
    {
        /// <summary>
        /// Container for the data-object event connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds sinks for both OnAdd and OnRemove; either remove_ method can empty it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Shared by both events; removing the last sink of either kind releases it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the data-object event connection point and starts a new sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface ID of the data-object event interface.
            Guid guid = new Guid(new byte[16]
            {
                (byte)35u,
                (byte)56u,
                (byte)132u,
                (byte)133u,
                (byte)234u,
                (byte)184u,
                (byte)67u,
                (byte)67u,
                (byte)160u,
                (byte)88u,
                (byte)224u,
                (byte)166u,
                (byte)206u,
                (byte)121u,
                (byte)142u,
                (byte)167u
            });
            // If this throws, the next add_ call retries.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advises a new sink whose only delegate is the OnAdd handler.
        /// </summary>
        public void add_OnAdd(_IADDataObjectsEvents_OnAddEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int pdwCookie = 0;
                _IADDataObjectsEvents_SinkHelper sinkHelper = new _IADDataObjectsEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // A callback between Advise and this assignment finds the field null and is
                // ignored.
                sinkHelper.m_OnAddDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches only sinks with an OnAdd delegate; sinks for OnRemove are skipped.
        /// </summary>
        public void remove_OnAdd(_IADDataObjectsEvents_OnAddEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IADDataObjectsEvents_SinkHelper sinkHelper = (_IADDataObjectsEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so an equivalent delegate
                        // instance matches.
                        if (sinkHelper.m_OnAddDelegate != null && sinkHelper.m_OnAddDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with one OnAdd sink and one OnRemove sink, count is 2
                            // and the connection point stays; removing the remaining sink
                            // afterwards releases it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new sink whose only delegate is the OnRemove handler.
        /// </summary>
        public void add_OnRemove(_IADDataObjectsEvents_OnRemoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int pdwCookie = 0;
                _IADDataObjectsEvents_SinkHelper sinkHelper = new _IADDataObjectsEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnRemoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink whose OnRemove delegate equals the handler.
        /// </summary>
        public void remove_OnRemove(_IADDataObjectsEvents_OnRemoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IADDataObjectsEvents_SinkHelper sinkHelper = (_IADDataObjectsEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Sinks subscribed through add_OnAdd have this field null and are passed
                        // over.
                        if (sinkHelper.m_OnRemoveDelegate != null && sinkHelper.m_OnRemoveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The list size before removal decides release; 1 means no sinks of
                            // either event remain.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container; the cast fails fast on an incompatible object.
        /// </summary>
        public _IADDataObjectsEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Invokes the Finalize method by reflection and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Receives OnValueChanged callbacks from the failure-simulation access source and forwards the
    /// name and value.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IADFailureSimulationAccessEvents_SinkHelper : _IADFailureSimulationAccessEvents
    {
        /// <summary>
        /// Filled after Advise by add_OnValueChanged.
        /// </summary>
        public _IADFailureSimulationAccessEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        /// <summary>
        /// Cookie used by remove_OnValueChanged to unsubscribe.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes name and stimValue unchanged; ignored when no delegate is set.
        /// </summary>
        public void OnValueChanged(string name, object stimValue)
        {
            if (m_OnValueChangedDelegate != null)
            {
                m_OnValueChangedDelegate(name, stimValue);
                return;
            }
        }

        /// <summary>
        /// Starts empty; the provider sets the cookie and delegate.
        /// </summary>
        internal _IADFailureSimulationAccessEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
        }
    }
    internal sealed partial class _IADFailureSimulationAccessEvents_EventProvider : _IADFailureSimulationAccessEvents_Event, IDisposable
    {
        /// <summary>
        /// Container queried by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Sinks for active OnValueChanged subscriptions; null when none.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Released after the last subscription goes away.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the failure-simulation access connection point and starts an empty list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface ID of the failure-simulation access event interface.
            Guid guid = new Guid(new byte[16]
            {
                (byte)18u,
                (byte)59u,
                (byte)59u,
                (byte)167u,
                (byte)23u,
                (byte)56u,
                (byte)210u,
                (byte)78u,
                (byte)144u,
                (byte)233u,
                (byte)88u,
                (byte)203u,
                (byte)219u,
                (byte)64u,
                (byte)210u,
                (byte)191u
            });
            // On failure nothing is assigned and a later add_OnValueChanged retries.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes the handler through a new sink and records its cookie.
        /// </summary>
        public void add_OnValueChanged(_IADFailureSimulationAccessEvents_OnValueChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int pdwCookie = 0;
                _IADFailureSimulationAccessEvents_SinkHelper sinkHelper = new _IADFailureSimulationAccessEvents_SinkHelper();
                // The sink must be kept with its cookie for the later Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnValueChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first sink whose delegate equals the handler; unknown handlers are
        /// ignored.
        /// </summary>
        public void remove_OnValueChanged(_IADFailureSimulationAccessEvents_OnValueChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IADFailureSimulationAccessEvents_SinkHelper sinkHelper = (_IADFailureSimulationAccessEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnValueChangedDelegate != null && sinkHelper.m_OnValueChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count of 1 before removal means the list is empty now, so the
                            // connection point is released.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container; no subscription is made yet.
        /// </summary>
        public _IADFailureSimulationAccessEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Calls the Finalize method by reflection and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Sink for list events with three delegates: value changes, additions and removals, each
    /// forwarded only when set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IADListEvents_SinkHelper : _IADListEvents
    {
        /// <summary>
        /// Receives the new value for OnValueChanged.
        /// </summary>
        public _IADListEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        /// <summary>
        /// Receives index and item for OnAdd.
        /// </summary>
        public _IADListEvents_OnAddEventHandler m_OnAddDelegate;

        /// <summary>
        /// Receives index and item for OnRemove.
        /// </summary>
        public _IADListEvents_OnRemoveEventHandler m_OnRemoveDelegate;

        /// <summary>
        /// Cookie returned by Advise when this sink is subscribed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards only the new value; ignored when no delegate is set.
        /// </summary>
        public void OnValueChanged(object newValue)
        {
            if (m_OnValueChangedDelegate != null)
            {
                m_OnValueChangedDelegate(newValue);
                return;
            }
        }

        /// <summary>
        /// Forwards the index first, then the item, in that order.
        /// </summary>
        public void OnAdd(int index, object item)
        {
            if (m_OnAddDelegate != null)
            {
                m_OnAddDelegate(index, item);
                return;
            }
        }

        /// <summary>
        /// Same argument order as OnAdd: index, then item.
        /// </summary>
        public void OnRemove(int index, object item)
        {
            if (m_OnRemoveDelegate != null)
            {
                m_OnRemoveDelegate(index, item);
                return;
            }
        }

        /// <summary>
        /// All three delegates start null, so every callback is ignored until a delegate is set.
        /// </summary>
        internal _IADListEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
            m_OnAddDelegate = null;
            m_OnRemoveDelegate = null;
        }
    }
}
