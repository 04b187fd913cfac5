/*
 * Declares the COM event plumbing behind the AUD interfaces. The ComImport interfaces marked
 * InterfaceType(2) are source dispinterfaces that a COM object calls into. Each _Event interface
 * recasts one source as .NET events. Its ComEventInterface attribute names the provider class that
 * the runtime uses whenever a handler is added or removed. An AUD interface gains events only by
 * inheriting one of these _Event interfaces.
 */
namespace torneTec.TAMAutomation
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType(2) is InterfaceIsIDispatch and TypeLibType(4096) is FDispatchable. These seven
    /// source interfaces declare no methods, and their _Event counterparts below declare no events.
    /// </summary>
    [ComImport, Guid("E94687BD-917B-4057-9C01-CBCD307891C0"), InterfaceType(2), TypeLibType(4096)]
    public interface _IADCustomLibFolderEvents
    {
    }

    [ComImport, Guid("3855DC7C-6F1D-4BE1-934C-32D53D349AE6"), InterfaceType(2), TypeLibType(4096)]
    public interface _IADDataContainerEvents
    {
    }

    [ComImport, Guid("5EDA0781-0FC0-4DB5-8325-1B9D4EAD0D5B"), InterfaceType(2), TypeLibType(4096)]
    public interface _IADLibFolderEvents
    {
    }

    [ComImport, Guid("9470ED67-0D14-4C1D-9634-A9C20ACB58EB"), InterfaceType(2), TypeLibType(4096)]
    public interface _IADOptionsEvents
    {
    }

    [ComImport, Guid("BF6B73C3-E3E5-4B4C-A9DB-C5E422457C49"), InterfaceType(2), TypeLibType(4096)]
    public interface _IADReportEvents
    {
    }

    [ComImport, Guid("B2F95C82-2CC6-4044-9B62-F5F2392A5853"), InterfaceType(2), TypeLibType(4096)]
    public interface _IADResultEvents
    {
    }

    [ComImport, Guid("8F0E01E1-C07C-44D4-9354-9A3706C85336"), InterfaceType(2), TypeLibType(4096)]
    public interface _IADStaticAttributeEvents
    {
    }

    /// <summary>
    /// ComEventInterface pairs the source _IADApplicationEvents with
    /// _IADApplicationEvents_EventProvider. TypeLibType(16) is FHidden, and ComVisible(false) keeps
    /// the interface out of COM's view. AUDApplication1 and the three AUDProjects interfaces
    /// inherit these eleven events.
    /// </summary>
    [ComEventInterface(typeof(_IADApplicationEvents), typeof(_IADApplicationEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADApplicationEvents_Event
    {
        event _IADApplicationEvents_OnErrorEventHandler OnError;
        event _IADApplicationEvents_OnWriteEventHandler OnWrite;
        event _IADApplicationEvents_OnProjectCreatedEventHandler OnProjectCreated;
        event _IADApplicationEvents_OnProjectOpenedEventHandler OnProjectOpened;
        event _IADApplicationEvents_OnProjectActivateEventHandler OnProjectActivate;
        /// <summary>
        /// The project events come in name pairs such as OnProjectCreate and OnProjectCreated.
        /// OnProjectActivate is the only one without a partner.
        /// </summary>
        event _IADApplicationEvents_OnProjectCreateEventHandler OnProjectCreate;
        event _IADApplicationEvents_OnProjectOpenEventHandler OnProjectOpen;
        event _IADApplicationEvents_OnProjectSaveEventHandler OnProjectSave;
        event _IADApplicationEvents_OnProjectSavedEventHandler OnProjectSaved;
        event _IADApplicationEvents_OnProjectCloseEventHandler OnProjectClose;
        event _IADApplicationEvents_OnProjectClosedEventHandler OnProjectClosed;
    }

    /// <summary>
    /// The collection event interfaces share OnAdd and OnRemove. The capture-result, dictionary and
    /// list variants add OnValueChanged to that pair.
    /// </summary>
    [ComEventInterface(typeof(_IADBlocksEvents), typeof(_IADBlocksEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADBlocksEvents_Event
    {
        event _IADBlocksEvents_OnAddEventHandler OnAdd;
        event _IADBlocksEvents_OnRemoveEventHandler OnRemove;
    }

    [ComEventInterface(typeof(_IADCaptureResultEvents), typeof(_IADCaptureResultEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADCaptureResultEvents_Event
    {
        event _IADCaptureResultEvents_OnValueChangedEventHandler OnValueChanged;
        event _IADCaptureResultEvents_OnAddEventHandler OnAdd;
        event _IADCaptureResultEvents_OnRemoveEventHandler OnRemove;
    }

    [ComEventInterface(typeof(_IADColorEvents), typeof(_IADColorEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADColorEvents_Event
    {
        event _IADColorEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [ComEventInterface(typeof(_IADConditionEvents), typeof(_IADConditionEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADConditionEvents_Event
    {
        event _IADConditionEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// This interface declares no events. Its provider still exists, but no handler can be
    /// subscribed through this interface.
    /// </summary>
    [ComEventInterface(typeof(_IADCustomLibFolderEvents), typeof(_IADCustomLibFolderEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADCustomLibFolderEvents_Event
    {
    }

    [ComEventInterface(typeof(_IADDTS7Events), typeof(_IADDTS7Events_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADDTS7Events_Event
    {
        event _IADDTS7Events_OnValueChangedEventHandler OnValueChanged;
    }

    [ComEventInterface(typeof(_IADDataContainerEvents), typeof(_IADDataContainerEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADDataContainerEvents_Event
    {
    }

    [ComEventInterface(typeof(_IADDataObjectsEvents), typeof(_IADDataObjectsEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADDataObjectsEvents_Event
    {
        event _IADDataObjectsEvents_OnAddEventHandler OnAdd;
        event _IADDataObjectsEvents_OnRemoveEventHandler OnRemove;
    }

    [ComEventInterface(typeof(_IADDictionaryEvents), typeof(_IADDictionaryEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADDictionaryEvents_Event
    {
        event _IADDictionaryEvents_OnValueChangedEventHandler OnValueChanged;
        event _IADDictionaryEvents_OnAddEventHandler OnAdd;
        event _IADDictionaryEvents_OnRemoveEventHandler OnRemove;
    }

    [ComEventInterface(typeof(_IADElementEvents), typeof(_IADElementEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADElementEvents_Event
    {
        event _IADElementEvents_OnModifiedEventHandler OnModified;
    }

    /// <summary>
    /// ShouldExecutionBeStopped is the only event here whose name does not start with On. None of
    /// the AUD interfaces declared earlier inherits this interface.
    /// </summary>
    [ComEventInterface(typeof(_IADExecutionEvents), typeof(_IADExecutionEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADExecutionEvents_Event
    {
        event _IADExecutionEvents_ShouldExecutionBeStoppedEventHandler ShouldExecutionBeStopped;
    }

    /// <summary>
    /// All six project, sequence and test-sequence interfaces inherit these events. Adding a
    /// handler to OnExecutionProgress on any of them therefore goes through
    /// _IADExecutionFolderEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IADExecutionFolderEvents), typeof(_IADExecutionFolderEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADExecutionFolderEvents_Event
    {
        event _IADExecutionFolderEvents_OnExecutionStartedEventHandler OnExecutionStarted;
        event _IADExecutionFolderEvents_OnExecutionFinishedEventHandler OnExecutionFinished;
        event _IADExecutionFolderEvents_OnExecutionProgressEventHandler OnExecutionProgress;
    }

    [ComEventInterface(typeof(_IADFailureSimulationAccessEvents), typeof(_IADFailureSimulationAccessEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADFailureSimulationAccessEvents_Event
    {
        event _IADFailureSimulationAccessEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [ComEventInterface(typeof(_IADFileEvents), typeof(_IADFileEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADFileEvents_Event
    {
        event _IADFileEvents_OnPathChangedEventHandler OnPathChanged;
    }

    [ComEventInterface(typeof(_IADFloatEvents), typeof(_IADFloatEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADFloatEvents_Event
    {
        event _IADFloatEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [ComEventInterface(typeof(_IADIntEvents), typeof(_IADIntEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADIntEvents_Event
    {
        event _IADIntEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [ComEventInterface(typeof(_IADLibFolderEvents), typeof(_IADLibFolderEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADLibFolderEvents_Event
    {
    }

    [ComEventInterface(typeof(_IADListEvents), typeof(_IADListEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADListEvents_Event
    {
        event _IADListEvents_OnValueChangedEventHandler OnValueChanged;
        event _IADListEvents_OnAddEventHandler OnAdd;
        event _IADListEvents_OnRemoveEventHandler OnRemove;
    }

    /// <summary>
    /// AUDMatlab inherits this interface, so OnValueChanged is its only event.
    /// </summary>
    [ComEventInterface(typeof(_IADMatlabEvents), typeof(_IADMatlabEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADMatlabEvents_Event
    {
        event _IADMatlabEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [ComEventInterface(typeof(_IADOptionsEvents), typeof(_IADOptionsEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADOptionsEvents_Event
    {
    }

    [ComEventInterface(typeof(_IADPlatformEvents), typeof(_IADPlatformEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADPlatformEvents_Event
    {
        event _IADPlatformEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [ComEventInterface(typeof(_IADRS232Events), typeof(_IADRS232Events_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADRS232Events_Event
    {
        event _IADRS232Events_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// AUDMC3Project and AUDMC3System both inherit this interface, so their handlers share one
    /// provider type.
    /// </summary>
    [ComEventInterface(typeof(_IADRemoteCalibrationCOMEvents), typeof(_IADRemoteCalibrationCOMEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADRemoteCalibrationCOMEvents_Event
    {
        event _IADRemoteCalibrationCOMEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [ComEventInterface(typeof(_IADRemoteDiagnosticsCOMEvents), typeof(_IADRemoteDiagnosticsCOMEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADRemoteDiagnosticsCOMEvents_Event
    {
        event _IADRemoteDiagnosticsCOMEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [ComEventInterface(typeof(_IADReportEvents), typeof(_IADReportEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADReportEvents_Event
    {
    }

    /// <summary>
    /// AUDReports exposes its OnAdd and OnRemove from here.
    /// </summary>
    [ComEventInterface(typeof(_IADReportsEvents), typeof(_IADReportsEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADReportsEvents_Event
    {
        event _IADReportsEvents_OnAddEventHandler OnAdd;
        event _IADReportsEvents_OnRemoveEventHandler OnRemove;
    }

    [ComEventInterface(typeof(_IADResultEvents), typeof(_IADResultEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADResultEvents_Event
    {
    }

    [ComEventInterface(typeof(_IADResultsEvents), typeof(_IADResultsEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADResultsEvents_Event
    {
        event _IADResultsEvents_OnAddEventHandler OnAdd;
        event _IADResultsEvents_OnRemoveEventHandler OnRemove;
    }

    /// <summary>
    /// AUDSignal's single event comes from this interface.
    /// </summary>
    [ComEventInterface(typeof(_IADSignalEvents), typeof(_IADSignalEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADSignalEvents_Event
    {
        event _IADSignalEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [ComEventInterface(typeof(_IADStaticAttributeEvents), typeof(_IADStaticAttributeEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADStaticAttributeEvents_Event
    {
    }

    [ComEventInterface(typeof(_IADStringEvents), typeof(_IADStringEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADStringEvents_Event
    {
        event _IADStringEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [ComEventInterface(typeof(_IADTupleEvents), typeof(_IADTupleEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADTupleEvents_Event
    {
        event _IADTupleEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The one-event interfaces for Float, Int, String, Variant, Color, Condition, DTS7, Platform,
    /// RS232 and the other value types share this shape. None of the AUD interfaces declared
    /// earlier inherits them.
    /// </summary>
    [ComEventInterface(typeof(_IADVariantEvents), typeof(_IADVariantEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _IADVariantEvents_Event
    {
        event _IADVariantEvents_OnValueChangedEventHandler OnValueChanged;
    }
}
