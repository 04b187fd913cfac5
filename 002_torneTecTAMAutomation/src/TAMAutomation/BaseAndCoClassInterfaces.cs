/*
 * Declares the automation enums, the base interfaces and the interfaces that join a COM interface
 * to an event interface. Types that carry ComImport, a Guid and CoClass can be created with new,
 * and the C# compiler turns that into creating the named class. The types without those attributes
 * serve only as type names. Events arrive through inheritance from the _..._Event interfaces. For
 * example, a variable typed as AUDProject offers both IADProject and the execution-folder events.
 */
namespace torneTec.TAMAutomation
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Declarations whose type library GUIDs are not known here carry no Guid and no ComImport.

    public enum FileFormats
    {
        /// <summary>
        /// adZip is the only member, so its value is 0, which also equals default(FileFormats). An
        /// uninitialised field of this type therefore already holds adZip.
        /// </summary>
        adZip
    }

    public enum FileOptions
    {
        /// <summary>
        /// adCancel is likewise the sole member and has the value 0, so default(FileOptions) is
        /// adCancel.
        /// </summary>
        adCancel
    }

    /// <summary>
    /// This enum has no named members. default(ElementType) is 0, and any other value can only come
    /// from a cast.
    /// </summary>
    public enum ElementType
    {
    }

    /// <summary>
    /// 4160 is FDual (64) plus FDispatchable (4096). That is the pair the XDeskFrameLib2 interfaces
    /// name explicitly, but without FNonExtensible (128).
    /// </summary>
    [TypeLibType(4160)]
    public interface IADObject
    {
    }

    [TypeLibType(4160)]
    public interface IADExecutionFolder
    {
    }

    [TypeLibType(4160)]
    public interface IADAbstractLibFolder
    {
    }

    [TypeLibType(4160)]
    public interface IADLibFolder
    {
    }

    [TypeLibType(4160)]
    public interface IADReport
    {
    }

    [TypeLibType(4160)]
    public interface IADDataObject
    {
    }

    [TypeLibType(4160)]
    public interface IADMC3DataObject
    {
    }

    [TypeLibType(4160)]
    public interface IADConvertableBase
    {
    }

    [TypeLibType(4160)]
    public interface IADIndexedCollectionBase
    {
    }

    [TypeLibType(4160)]
    public interface IADIndexedCollectionValue
    {
    }

    [TypeLibType(4160)]
    public interface IADIndexedCollectionValueBase
    {
    }

    /// <summary>
    /// This is the only interface in this file that declares a member. AUDApplication1 inherits
    /// Quit through IADApplication1.
    /// </summary>
    [TypeLibType(4160)]
    public interface IADApplication
    {
        /// <summary>
        /// A late-bound caller invokes Quit by dispatch identifier 4105. InternalCall means there
        /// is no managed body, so the call goes through the runtime's COM wrapper.
        /// </summary>
        [DispId(4105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Quit();
    }

    [TypeLibType(4160)]
    public interface IADApplication1 : IADApplication
    {
    }

    /// <summary>
    /// These four interfaces carry no interop attributes, so the runtime treats them as ordinary
    /// managed interfaces rather than COM types.
    /// </summary>
    public interface AUDResult
    {
    }

    public interface AUDBlock
    {
    }

    public interface AUDReport
    {
    }

    public interface AUDDataObject
    {
    }

    /// <summary>
    /// This interface joins Quit with the eleven application events. Without ComImport and CoClass
    /// it cannot be created with new and can only be reached by casting.
    /// </summary>
    public interface AUDApplication1 : IADApplication1, _IADApplicationEvents_Event
    {
    }

    /// <summary>
    /// new AUDMC3Project() creates an AUDMC3ProjectClass object. The Guid is the interface
    /// identifier used when the object is cast to this type. AUDMC3System below inherits the same
    /// remote-calibration event interface, so both expose one OnValueChanged event.
    /// </summary>
    [ComImport, Guid("CF7A9536-B293-48B4-B831-E31F0C718D58"), CoClass(typeof(AUDMC3ProjectClass))]
    public interface AUDMC3Project : IADMC3Project, _IADRemoteCalibrationCOMEvents_Event
    {
    }

    [ComImport, Guid("588C351D-63B9-4D14-964D-0504A6D60852"), CoClass(typeof(AUDMC3SystemClass))]
    public interface AUDMC3System : IADMC3System, _IADRemoteCalibrationCOMEvents_Event
    {
    }

    [ComImport, Guid("6F7C0833-3AA8-4006-8CCA-D56B90108081"), CoClass(typeof(AUDMatlabClass))]
    public interface AUDMatlab : IADMatlab, _IADMatlabEvents_Event
    {
    }

    /// <summary>
    /// AUDProject, AUDProject1, AUDSequence, AUDSequence1, AUDTestSequence and AUDTestSequence1 all
    /// inherit _IADExecutionFolderEvents_Event. Each of them therefore offers the same three
    /// execution events: started, finished and progress.
    /// </summary>
    [ComImport, Guid("DDE3ACA4-0DDA-476A-9499-97963B1B762A"), CoClass(typeof(AUDProjectClass))]
    public interface AUDProject : IADProject, _IADExecutionFolderEvents_Event
    {
    }

    [ComImport, Guid("E73B5595-33AC-4F8D-8EA1-0C97C0916DD1"), CoClass(typeof(AUDProject1Class))]
    public interface AUDProject1 : IADProject1, _IADExecutionFolderEvents_Event
    {
    }

    /// <summary>
    /// All three numbered projects interfaces inherit the application events, as AUDApplication1
    /// does. Handlers for events such as OnProjectClosed can be attached through any of them.
    /// </summary>
    [ComImport, Guid("3DE417A3-B5E3-4ED7-901A-EA8E6BBBE5A8"), CoClass(typeof(AUDProjectsClass))]
    public interface AUDProjects : IADProjects, _IADApplicationEvents_Event
    {
    }

    [ComImport, Guid("856A7C69-C275-4705-BEC6-EFEF5216B200"), CoClass(typeof(AUDProjects1Class))]
    public interface AUDProjects1 : IADProjects1, _IADApplicationEvents_Event
    {
    }

    [ComImport, Guid("CCD9BA34-3C9F-4BD7-9636-83C8906C53E0"), CoClass(typeof(AUDProjects2Class))]
    public interface AUDProjects2 : IADProjects2, _IADApplicationEvents_Event
    {
    }

    /// <summary>
    /// AUDReadOnlyBlocks, AUDReadOnlyDataObjects and AUDTupleValue inherit no event interface, so
    /// they offer nothing to subscribe to.
    /// </summary>
    [ComImport, Guid("0B0A2E38-0884-4568-B08A-748C41264C24"), CoClass(typeof(AUDReadOnlyBlocksClass))]
    public interface AUDReadOnlyBlocks : IADROBlocks
    {
    }

    [ComImport, Guid("A64B1BC7-11D4-4192-A3AB-06FA7296E41B"), CoClass(typeof(AUDReadOnlyDataObjectsClass))]
    public interface AUDReadOnlyDataObjects : IADRODataObjects
    {
    }

    [ComImport, Guid("42C0D0AB-DE41-45B4-B474-9D91B09C4B29"), CoClass(typeof(AUDReportsClass))]
    public interface AUDReports : IADReports, _IADReportsEvents_Event
    {
    }

    /// <summary>
    /// AUDResults takes OnAdd and OnRemove from the plural results events, not from the singular
    /// _IADResultEvents_Event, which declares none.
    /// </summary>
    [ComImport, Guid("28F4354C-BAD2-48FF-9083-525C63A13E03"), CoClass(typeof(AUDResultsClass))]
    public interface AUDResults : IADResults, _IADResultsEvents_Event
    {
    }

    [ComImport, Guid("94DDE91A-20DD-4A6E-8702-8B11407FBF0D"), CoClass(typeof(AUDSequenceClass))]
    public interface AUDSequence : IADSequence, _IADExecutionFolderEvents_Event
    {
    }

    [ComImport, Guid("32DF6B07-7694-4760-9FF7-B50879E9516F"), CoClass(typeof(AUDSequence1Class))]
    public interface AUDSequence1 : IADSequence1, _IADExecutionFolderEvents_Event
    {
    }

    [ComImport, Guid("2D69477F-972B-453C-A493-A2726A3E43D4"), CoClass(typeof(AUDSignalClass))]
    public interface AUDSignal : IADSignal, _IADSignalEvents_Event
    {
    }

    [ComImport, Guid("FC2DD907-D873-4A88-9DEB-FC7EC0463A58"), CoClass(typeof(AUDTestSequenceClass))]
    public interface AUDTestSequence : IADTestSequence, _IADExecutionFolderEvents_Event
    {
    }

    [ComImport, Guid("2971ED3B-E926-4152-B605-81B879732CD4"), CoClass(typeof(AUDTestSequence1Class))]
    public interface AUDTestSequence1 : IADTestSequence1, _IADExecutionFolderEvents_Event
    {
    }

    /// <summary>
    /// OnValueChanged, from _IADTupleEvents_Event, is the only event AUDTuple raises.
    /// </summary>
    [ComImport, Guid("86246714-4E2C-4B6B-9FC0-1289D9DFD2E1"), CoClass(typeof(AUDTupleClass))]
    public interface AUDTuple : IADTuple, _IADTupleEvents_Event
    {
    }

    [ComImport, Guid("0A15C85F-64A7-482B-B940-497C0A3674AB"), CoClass(typeof(AUDTupleValueClass))]
    public interface AUDTupleValue : IADTupleValue
    {
    }
}
