/*
 * Lets .NET code subscribe with ordinary delegates to the events of a wrapped COM object that acts
 * as a connection point container, using three providers for application, file and blocks events.
 * On the first subscription, a provider's Init looks up one connection point by interface id and
 * starts an empty list of sink helpers. Each add creates a new sink helper, registers it with
 * Advise, and stores the returned cookie and the delegate in it. The COM side then calls the
 * sink's methods, which forward to the stored delegate when it is set. Each remove unregisters the
 * first helper holding an equal delegate, and once no helper is left it releases the connection
 * point so that the next add starts over with Init. All add and remove accessors lock on the
 * provider instance.
 */
namespace torneTec.TAMAutomation
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

	internal sealed partial class _IADApplicationEvents_EventProvider : _IADApplicationEvents_Event, IDisposable
	{
		/// <summary>
		/// Set only by the constructor; Init asks it for the connection point each time the
		/// provider starts over after a full release.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sink helpers for every event of this provider in one list, in subscription order; null
		/// before the first add and again after the last helper is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null both before the first subscription and after the last removal released it; each add
		/// accessor tests this field to decide whether to call Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Must run before any Advise, which is why each add accessor calls it while the connection
		/// point is null; it also replaces the helper list with a new empty one.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Interface id of the event interface whose connection point is requested, built with
			// the Guid(byte[]) constructor's byte order.
			Guid id = new Guid(new byte[] { 
				0xa5, 0xbc, 0xf9, 0x13, 0x52, 110, 0x2a, 0x4a, 0xb6, 0x1f, 0x60, 0xe2, 0xca, 40, 0xb1, 1
			 });
			// FindConnectionPoint is declared void here, so a failing result comes back as an
			// exception and the fields below stay unchanged.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref id, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each subscription gets its own sink helper with only its OnError slot set; the other
		/// events below follow the same pattern with a different slot.
		/// </summary>
		public event _IADApplicationEvents_OnErrorEventHandler OnError
		{
			add
			{
				// Locks on the provider itself so that concurrent adds and removes cannot
				// interleave Init, list changes and the final release; the finally block releases
				// the lock even when Advise throws.
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// One helper per subscription, even for a delegate already added, so every
					// subscription has its own cookie.
					_IADApplicationEvents_SinkHelper helper = new _IADApplicationEvents_SinkHelper();
					int cookie = 0;
					// The COM object will call this helper for every event of the interface, not
					// only OnError; the helper's other delegate slots stay null, so those calls do
					// nothing.
					this.m_ConnectionPoint.Advise(helper, out cookie);
					// The cookie is the only handle Unadvise accepts, so it is kept with the
					// helper for the remove accessor.
					helper.m_dwCookie = cookie;
					// Assigned after Advise, so a callback that arrives before this line finds a
					// null delegate and is skipped by the helper's null check.
					helper.m_OnErrorDelegate = value;
					// Tracked only once Advise has succeeded; if Advise throws, the helper is
					// never listed.
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					// Null when nothing was ever added or after the last release, in which case
					// removing a handler does nothing.
					if (this.m_aEventSinkHelpers != null)
					{
						// Total helpers across all events of this provider, read before RemoveAt
						// shrinks the list.
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADApplicationEvents_SinkHelper helper = (_IADApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							// The null check skips helpers created for other events. Delegate
							// Equals compares target and method, and only the first match is
							// removed, so a handler added twice must be removed twice.
							if (helper.m_OnErrorDelegate != null && helper.m_OnErrorDelegate.Equals(value))
							{
								// Removed from the list before Unadvise, so the stored cookie is
								// used once and the helper is no longer referenced here.
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// True when this was the only helper left. Example: one OnError
								// and one OnWrite subscription give count 2, so removing OnError
								// keeps the connection point; removing OnWrite next sees count 1
								// and releases it.
								if (count <= 1)
								{
									// Drops this wrapper's reference to the connection point, and
									// nulling both fields makes the next add run Init again.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								// Stops at the first match; the loop bound is the count read
								// before removal and would not match the shorter list.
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
		}

		/// <summary>
		/// Same add and remove scheme as OnError, keeping the handler in the helper's OnWrite slot
		/// and sharing the list and connection point with the other events.
		/// </summary>
		public event _IADApplicationEvents_OnWriteEventHandler OnWrite
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADApplicationEvents_SinkHelper helper = new _IADApplicationEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnWriteDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADApplicationEvents_SinkHelper helper = (_IADApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnWriteDelegate != null && helper.m_OnWriteDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Handler goes into the OnProjectCreated slot; the connection point is released only when
		/// helpers of all events are gone.
		/// </summary>
		public event _IADApplicationEvents_OnProjectCreatedEventHandler OnProjectCreated
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADApplicationEvents_SinkHelper helper = new _IADApplicationEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnProjectCreatedDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADApplicationEvents_SinkHelper helper = (_IADApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnProjectCreatedDelegate != null && helper.m_OnProjectCreatedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Handler goes into the OnProjectOpened slot of a fresh helper with its own cookie.
		/// </summary>
		public event _IADApplicationEvents_OnProjectOpenedEventHandler OnProjectOpened
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADApplicationEvents_SinkHelper helper = new _IADApplicationEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnProjectOpenedDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADApplicationEvents_SinkHelper helper = (_IADApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnProjectOpenedDelegate != null && helper.m_OnProjectOpenedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Handler goes into the OnProjectActivate slot, and removal matches only helpers whose
		/// slot for this event is set.
		/// </summary>
		public event _IADApplicationEvents_OnProjectActivateEventHandler OnProjectActivate
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADApplicationEvents_SinkHelper helper = new _IADApplicationEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnProjectActivateDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADApplicationEvents_SinkHelper helper = (_IADApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnProjectActivateDelegate != null && helper.m_OnProjectActivateDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Handler goes into the OnProjectCreate slot, next to the separate OnProjectCreated event
		/// above.
		/// </summary>
		public event _IADApplicationEvents_OnProjectCreateEventHandler OnProjectCreate
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADApplicationEvents_SinkHelper helper = new _IADApplicationEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnProjectCreateDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADApplicationEvents_SinkHelper helper = (_IADApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnProjectCreateDelegate != null && helper.m_OnProjectCreateDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Handler goes into the OnProjectOpen slot, next to the separate OnProjectOpened event.
		/// </summary>
		public event _IADApplicationEvents_OnProjectOpenEventHandler OnProjectOpen
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADApplicationEvents_SinkHelper helper = new _IADApplicationEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnProjectOpenDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADApplicationEvents_SinkHelper helper = (_IADApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnProjectOpenDelegate != null && helper.m_OnProjectOpenDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Handler goes into the OnProjectSave slot, following the same lock, Advise and cookie
		/// steps.
		/// </summary>
		public event _IADApplicationEvents_OnProjectSaveEventHandler OnProjectSave
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADApplicationEvents_SinkHelper helper = new _IADApplicationEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnProjectSaveDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADApplicationEvents_SinkHelper helper = (_IADApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnProjectSaveDelegate != null && helper.m_OnProjectSaveDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Handler goes into the OnProjectSaved slot; removing it can release the shared connection
		/// point if it was the last helper.
		/// </summary>
		public event _IADApplicationEvents_OnProjectSavedEventHandler OnProjectSaved
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADApplicationEvents_SinkHelper helper = new _IADApplicationEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnProjectSavedDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADApplicationEvents_SinkHelper helper = (_IADApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnProjectSavedDelegate != null && helper.m_OnProjectSavedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Handler goes into the OnProjectClose slot of its own helper.
		/// </summary>
		public event _IADApplicationEvents_OnProjectCloseEventHandler OnProjectClose
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADApplicationEvents_SinkHelper helper = new _IADApplicationEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnProjectCloseDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADApplicationEvents_SinkHelper helper = (_IADApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnProjectCloseDelegate != null && helper.m_OnProjectCloseDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Handler goes into the OnProjectClosed slot; as with every event here, each added
		/// delegate costs one Advise call.
		/// </summary>
		public event _IADApplicationEvents_OnProjectClosedEventHandler OnProjectClosed
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADApplicationEvents_SinkHelper helper = new _IADApplicationEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnProjectClosedDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADApplicationEvents_SinkHelper helper = (_IADApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnProjectClosedDelegate != null && helper.m_OnProjectClosedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object does not expose
		/// IConnectionPointContainer; no connection point is looked up until the first add.
		/// </summary>
		public _IADApplicationEvents_EventProvider(object RCWToWrap)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWToWrap;
		}

		/// <summary>
		/// Dispose does not itself unadvise the listed helpers.
		/// </summary>
		public void Dispose()
		{
			// Looks up the non-public instance method named Finalize by reflection and invokes it
			// on this instance.
			GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
			// Keeps the runtime from calling the finalizer again once it has already been run by
			// hand.
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// With no class interface generated and the type hidden in the type library, the COM side sees
	/// only the event interface that this helper implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IADFileEvents_SinkHelper : _IADFileEvents
	{
		/// <summary>
		/// Null until the provider's add accessor assigns it after Advise.
		/// </summary>
		public _IADFileEvents_OnPathChangedEventHandler m_OnPathChangedDelegate;
		/// <summary>
		/// Cookie from Advise, which the provider passes to Unadvise on removal; zero until Advise
		/// returns.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the COM source for each path change and passes Path through unchanged; a null
		/// delegate makes the call a no-op.
		/// </summary>
		public void OnPathChanged(string Path)
		{
			if (this.m_OnPathChangedDelegate != null)
			{
				this.m_OnPathChangedDelegate(Path);
			}
			return;
		}

		/// <summary>
		/// Internal, so only this assembly creates helpers, and it does so in the provider's add
		/// accessor.
		/// </summary>
		internal _IADFileEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnPathChangedDelegate = null;
			return;
		}
	}

	internal sealed partial class _IADFileEvents_EventProvider : _IADFileEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same steps as the application provider's Init, with a different interface id.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid id = new Guid(new byte[] { 
				0xa5, 0xf4, 0xa5, 0xec, 0xc0, 0x80, 0x49, 0x4d, 0xa6, 0x1b, 0x34, 3, 0x81, 2, 0x63, 0x79
			 });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref id, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// The only event of this provider, so count is 1 on removal exactly when the last
		/// OnPathChanged handler goes, and that removal releases the connection point.
		/// </summary>
		public event _IADFileEvents_OnPathChangedEventHandler OnPathChanged
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADFileEvents_SinkHelper helper = new _IADFileEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnPathChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADFileEvents_SinkHelper helper = (_IADFileEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnPathChangedDelegate != null && helper.m_OnPathChangedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// Example: after two adds of different handlers, the first remove
								// sees count 2 and keeps the connection point; the second sees
								// count 1 and releases it.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Only stores the container; the first add does the Init call and the Advise.
		/// </summary>
		public _IADFileEvents_EventProvider(object RCWToWrap)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWToWrap;
		}

		/// <summary>
		/// Same reflective Finalize call followed by suppression as in the application provider.
		/// </summary>
		public void Dispose()
		{
			GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// One sink type serves both block events; each instance has only the slot of the event it was
	/// created for.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IADBlocksEvents_SinkHelper : _IADBlocksEvents
	{
		/// <summary>
		/// Set only for helpers created by the OnAdd accessor.
		/// </summary>
		public _IADBlocksEvents_OnAddEventHandler m_OnAddDelegate;
		/// <summary>
		/// Set only for helpers created by the OnRemove accessor.
		/// </summary>
		public _IADBlocksEvents_OnRemoveEventHandler m_OnRemoveDelegate;
		public int m_dwCookie;

		/// <summary>
		/// Passes Block and Index through unchanged; the same call also reaches helpers made for
		/// OnRemove, where this slot is null and nothing happens.
		/// </summary>
		public void OnAdd(object Block, int Index)
		{
			if (this.m_OnAddDelegate != null)
			{
				this.m_OnAddDelegate(Block, Index);
			}
			return;
		}

		/// <summary>
		/// Forwards only when this helper was created for OnRemove; helpers made for OnAdd ignore
		/// the call.
		/// </summary>
		public void OnRemove(object Block)
		{
			if (this.m_OnRemoveDelegate != null)
			{
				this.m_OnRemoveDelegate(Block);
			}
			return;
		}

		/// <summary>
		/// Both delegate slots start null, so the helper ignores callbacks until the provider
		/// assigns one.
		/// </summary>
		internal _IADBlocksEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnAddDelegate = null;
			this.m_OnRemoveDelegate = null;
			return;
		}
	}

	internal sealed partial class _IADBlocksEvents_EventProvider : _IADBlocksEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the blocks event interface by its own id and resets the helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid id = new Guid(new byte[] { 
				0x25, 0x5b, 0x4b, 0xec, 0xa8, 0x71, 0xed, 0x45, 0x98, 0x1f, 0x54, 0x84, 0xd1, 0x27, 0x24, 0x68
			 });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref id, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Both block events share one connection point, so each OnAdd subscription also receives
		/// OnRemove calls, which its null OnRemove slot ignores.
		/// </summary>
		public event _IADBlocksEvents_OnAddEventHandler OnAdd
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADBlocksEvents_SinkHelper helper = new _IADBlocksEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnAddDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADBlocksEvents_SinkHelper helper = (_IADBlocksEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnAddDelegate != null && helper.m_OnAddDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// With one OnAdd and one OnRemove handler, count is 2 and the
								// first removal leaves the connection point in place.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Handler goes into the OnRemove slot; removal looks only at helpers whose OnRemove slot
		/// is set.
		/// </summary>
		public event _IADBlocksEvents_OnRemoveEventHandler OnRemove
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IADBlocksEvents_SinkHelper helper = new _IADBlocksEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnRemoveDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IADBlocksEvents_SinkHelper helper = (_IADBlocksEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnRemoveDelegate != null && helper.m_OnRemoveDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
		}

		/// <summary>
		/// Any object passed in must support IConnectionPointContainer, or the cast throws here.
		/// </summary>
		public _IADBlocksEvents_EventProvider(object RCWToWrap)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWToWrap;
		}

		/// <summary>
		/// Calls Finalize by reflection and then suppresses finalization, as the other providers
		/// do.
		/// </summary>
		public void Dispose()
		{
			GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
