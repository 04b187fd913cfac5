/*
 * Contains the finalizers for the event provider classes, plus explicit event implementations that
 * route an _Event interface's += and -= to the provider's add_ and remove_ methods. When a
 * provider is collected, its finalizer passes each sink helper's cookie to Unadvise so the COM
 * connection point stops calling that sink. It then releases the connection point's runtime
 * wrapper. Every class repeats this same sequence with only its sink helper type changed, so a
 * change to one finalizer usually belongs in all of them.
 */
namespace torneTec.TAMAutomation
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IADApplicationEvents_EventProvider
    {
        /// <summary>
        /// The garbage collector runs this on the finalizer thread at a time it chooses, so advised
        /// _IADApplicationEvents sinks can keep receiving calls until then.
        /// </summary>
        ~_IADApplicationEvents_EventProvider()
        {
            // All the work sits inside one try because an exception escaping a finalizer ends the
            // process. The empty catch swallows any exception, including COM errors from Unadvise
            // or the release.
            try
            {
                // When no connection point is held, there is nothing to unadvise or release.
                if (m_ConnectionPoint != null)
                {
                    // Unadvise takes the cookie handed out when the sink was advised. With three
                    // helpers the loop makes three Unadvise calls; with none it makes zero and
                    // goes straight to the release. If one call throws, the loop stops there and
                    // the release is skipped as well.
                    foreach (_IADApplicationEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // The release must come after the loop. Once the wrapper's reference count
                    // reaches zero, further calls through m_ConnectionPoint throw.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADBlocksEvents_EventProvider
    {
        /// <summary>
        /// The blocks provider runs the same sequence for sinks of the OnAdd and OnRemove events.
        /// </summary>
        ~_IADBlocksEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADBlocksEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADCaptureResultEvents_EventProvider
    {
        /// <summary>
        /// This is an explicit implementation, so only code holding a _IADCaptureResultEvents_Event
        /// reference sees the event. There, += calls add_OnValueChanged and -= calls
        /// remove_OnValueChanged.
        /// </summary>
        event _IADCaptureResultEvents_OnValueChangedEventHandler _IADCaptureResultEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }
        /// <summary>
        /// OnAdd and OnRemove forward the same way, with one add_ and one remove_ method per event.
        /// </summary>
        event _IADCaptureResultEvents_OnAddEventHandler _IADCaptureResultEvents_Event.OnAdd { add { add_OnAdd(value); } remove { remove_OnAdd(value); } }
        event _IADCaptureResultEvents_OnRemoveEventHandler _IADCaptureResultEvents_Event.OnRemove { add { add_OnRemove(value); } remove { remove_OnRemove(value); } }

        /// <summary>
        /// The cleanup matches the application provider's, but the loop variable is typed as the
        /// capture-result sink helper.
        /// </summary>
        ~_IADCaptureResultEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADCaptureResultEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADColorEvents_EventProvider
    {
        /// <summary>
        /// The colour provider has a single event, which forwards to add_OnValueChanged and
        /// remove_OnValueChanged.
        /// </summary>
        event _IADColorEvents_OnValueChangedEventHandler _IADColorEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADColorEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADColorEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADConditionEvents_EventProvider
    {
        /// <summary>
        /// The condition provider forwards OnValueChanged in the same single-event form.
        /// </summary>
        event _IADConditionEvents_OnValueChangedEventHandler _IADConditionEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADConditionEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADConditionEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADCustomLibFolderEvents_EventProvider
    {
        /// <summary>
        /// Its event interface declares no events, yet the finalizer still walks
        /// m_aEventSinkHelpers and releases any connection point it holds.
        /// </summary>
        ~_IADCustomLibFolderEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADCustomLibFolderEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADDTS7Events_EventProvider
    {
        /// <summary>
        /// The DTS7 provider exposes only OnValueChanged.
        /// </summary>
        event _IADDTS7Events_OnValueChangedEventHandler _IADDTS7Events_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADDTS7Events_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADDTS7Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADDataContainerEvents_EventProvider
    {
        /// <summary>
        /// This provider also backs an event interface with no events, and it uses the unchanged
        /// cleanup sequence.
        /// </summary>
        ~_IADDataContainerEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADDataContainerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADDataObjectsEvents_EventProvider
    {
        /// <summary>
        /// The data-objects provider forwards OnAdd and OnRemove, matching the blocks events.
        /// </summary>
        event _IADDataObjectsEvents_OnAddEventHandler _IADDataObjectsEvents_Event.OnAdd { add { add_OnAdd(value); } remove { remove_OnAdd(value); } }
        event _IADDataObjectsEvents_OnRemoveEventHandler _IADDataObjectsEvents_Event.OnRemove { add { add_OnRemove(value); } remove { remove_OnRemove(value); } }

        /// <summary>
        /// Each cookie is unadvised before the single release, exactly as in the other providers.
        /// </summary>
        ~_IADDataObjectsEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADDataObjectsEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADDictionaryEvents_EventProvider
    {
        /// <summary>
        /// The dictionary provider forwards all three of its events: value changed, add and remove.
        /// </summary>
        event _IADDictionaryEvents_OnValueChangedEventHandler _IADDictionaryEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }
        event _IADDictionaryEvents_OnAddEventHandler _IADDictionaryEvents_Event.OnAdd { add { add_OnAdd(value); } remove { remove_OnAdd(value); } }
        event _IADDictionaryEvents_OnRemoveEventHandler _IADDictionaryEvents_Event.OnRemove { add { add_OnRemove(value); } remove { remove_OnRemove(value); } }

        ~_IADDictionaryEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADDictionaryEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADElementEvents_EventProvider
    {
        /// <summary>
        /// OnModified is the element provider's only event.
        /// </summary>
        event _IADElementEvents_OnModifiedEventHandler _IADElementEvents_Event.OnModified { add { add_OnModified(value); } remove { remove_OnModified(value); } }

        ~_IADElementEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADElementEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADExecutionEvents_EventProvider
    {
        /// <summary>
        /// ShouldExecutionBeStopped forwards through add_ and remove_ methods named after it, just
        /// as the On... events do.
        /// </summary>
        event _IADExecutionEvents_ShouldExecutionBeStoppedEventHandler _IADExecutionEvents_Event.ShouldExecutionBeStopped { add { add_ShouldExecutionBeStopped(value); } remove { remove_ShouldExecutionBeStopped(value); } }

        /// <summary>
        /// The finalizer swallows every exception, as in every provider.
        /// </summary>
        ~_IADExecutionEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADExecutionEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADExecutionFolderEvents_EventProvider
    {
        /// <summary>
        /// The runtime uses this provider for the execution events of AUDProject, AUDSequence,
        /// AUDTestSequence and their numbered versions.
        /// </summary>
        ~_IADExecutionFolderEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADExecutionFolderEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADFailureSimulationAccessEvents_EventProvider
    {
        /// <summary>
        /// The failure-simulation provider forwards its single OnValueChanged event.
        /// </summary>
        event _IADFailureSimulationAccessEvents_OnValueChangedEventHandler _IADFailureSimulationAccessEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADFailureSimulationAccessEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADFailureSimulationAccessEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADFileEvents_EventProvider
    {
        /// <summary>
        /// This finalizer cleans up the sinks for OnPathChanged, the file interface's only event.
        /// </summary>
        ~_IADFileEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADFileEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADFloatEvents_EventProvider
    {
        /// <summary>
        /// The float provider and the int provider below each forward one OnValueChanged event.
        /// </summary>
        event _IADFloatEvents_OnValueChangedEventHandler _IADFloatEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADFloatEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADFloatEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADIntEvents_EventProvider
    {
        event _IADIntEvents_OnValueChangedEventHandler _IADIntEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADIntEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADIntEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADLibFolderEvents_EventProvider
    {
        /// <summary>
        /// The library-folder provider is another one whose event interface declares no events, and
        /// it still has the full cleanup.
        /// </summary>
        ~_IADLibFolderEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADLibFolderEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADListEvents_EventProvider
    {
        /// <summary>
        /// The list provider forwards value changed, add and remove, like the dictionary provider.
        /// </summary>
        event _IADListEvents_OnValueChangedEventHandler _IADListEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }
        event _IADListEvents_OnAddEventHandler _IADListEvents_Event.OnAdd { add { add_OnAdd(value); } remove { remove_OnAdd(value); } }
        event _IADListEvents_OnRemoveEventHandler _IADListEvents_Event.OnRemove { add { add_OnRemove(value); } remove { remove_OnRemove(value); } }

        ~_IADListEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADListEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADMatlabEvents_EventProvider
    {
        /// <summary>
        /// Subscribers to AUDMatlab's OnValueChanged are unadvised here.
        /// </summary>
        ~_IADMatlabEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADMatlabEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADOptionsEvents_EventProvider
    {
        /// <summary>
        /// The options provider serves an empty event interface.
        /// </summary>
        ~_IADOptionsEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADOptionsEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADPlatformEvents_EventProvider
    {
        /// <summary>
        /// The platform and RS232 providers each forward a single OnValueChanged.
        /// </summary>
        event _IADPlatformEvents_OnValueChangedEventHandler _IADPlatformEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADPlatformEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADPlatformEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADRS232Events_EventProvider
    {
        event _IADRS232Events_OnValueChangedEventHandler _IADRS232Events_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADRS232Events_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADRS232Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADRemoteCalibrationCOMEvents_EventProvider
    {
        /// <summary>
        /// Handlers added through AUDMC3Project or AUDMC3System reach add_OnValueChanged here.
        /// </summary>
        event _IADRemoteCalibrationCOMEvents_OnValueChangedEventHandler _IADRemoteCalibrationCOMEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADRemoteCalibrationCOMEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADRemoteCalibrationCOMEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADRemoteDiagnosticsCOMEvents_EventProvider
    {
        /// <summary>
        /// The remote-diagnostics provider forwards OnValueChanged in the same way.
        /// </summary>
        event _IADRemoteDiagnosticsCOMEvents_OnValueChangedEventHandler _IADRemoteDiagnosticsCOMEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADRemoteDiagnosticsCOMEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADRemoteDiagnosticsCOMEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADReportEvents_EventProvider
    {
        /// <summary>
        /// The singular report provider belongs to an event interface with no events.
        /// </summary>
        ~_IADReportEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADReportEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADReportsEvents_EventProvider
    {
        /// <summary>
        /// AUDReports handlers reach add_OnAdd and add_OnRemove through these two explicit events.
        /// </summary>
        event _IADReportsEvents_OnAddEventHandler _IADReportsEvents_Event.OnAdd { add { add_OnAdd(value); } remove { remove_OnAdd(value); } }
        event _IADReportsEvents_OnRemoveEventHandler _IADReportsEvents_Event.OnRemove { add { add_OnRemove(value); } remove { remove_OnRemove(value); } }

        /// <summary>
        /// This is the same unadvise-then-release order used by the other providers.
        /// </summary>
        ~_IADReportsEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADReportsEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADResultEvents_EventProvider
    {
        /// <summary>
        /// The singular result provider is another one with no events to forward.
        /// </summary>
        ~_IADResultEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADResultEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADResultsEvents_EventProvider
    {
        /// <summary>
        /// AUDResults subscriptions come through these explicit OnAdd and OnRemove forwards.
        /// </summary>
        event _IADResultsEvents_OnAddEventHandler _IADResultsEvents_Event.OnAdd { add { add_OnAdd(value); } remove { remove_OnAdd(value); } }
        event _IADResultsEvents_OnRemoveEventHandler _IADResultsEvents_Event.OnRemove { add { add_OnRemove(value); } remove { remove_OnRemove(value); } }

        ~_IADResultsEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADResultsEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADSignalEvents_EventProvider
    {
        /// <summary>
        /// AUDSignal's OnValueChanged handlers are routed through here.
        /// </summary>
        event _IADSignalEvents_OnValueChangedEventHandler _IADSignalEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADSignalEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADSignalEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADStaticAttributeEvents_EventProvider
    {
        /// <summary>
        /// The static-attribute provider serves an empty event interface.
        /// </summary>
        ~_IADStaticAttributeEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADStaticAttributeEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADStringEvents_EventProvider
    {
        /// <summary>
        /// This finalizer unadvises the sinks advised for the string interface's OnValueChanged.
        /// </summary>
        ~_IADStringEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADStringEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADTupleEvents_EventProvider
    {
        /// <summary>
        /// AUDTuple's OnValueChanged subscriptions go through this provider.
        /// </summary>
        event _IADTupleEvents_OnValueChangedEventHandler _IADTupleEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        ~_IADTupleEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADTupleEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class _IADVariantEvents_EventProvider
    {
        /// <summary>
        /// The variant provider forwards the last of the single OnValueChanged events.
        /// </summary>
        event _IADVariantEvents_OnValueChangedEventHandler _IADVariantEvents_Event.OnValueChanged { add { add_OnValueChanged(value); } remove { remove_OnValueChanged(value); } }

        /// <summary>
        /// As in every other finalizer, the catch keeps this one silent even when the connection
        /// point cannot be unadvised or released.
        /// </summary>
        ~_IADVariantEvents_EventProvider()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IADVariantEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
