/*
 * Declares COM classes for project, system, MATLAB and project-collection objects of an automation
 * server, none with a managed body. Calling `new` on one asks the runtime to create the COM object
 * whose class ID is its Guid attribute, and every extern call is forwarded to that object. Each
 * event is tied to the server's connection points for the source interfaces named in
 * ComSourceInterfaces. AUDProjects1Class hands out IADProject references from Load, Import, Item,
 * Create and ImportProject, which callers then drive through Execute, Save, Export and Close.
 */
namespace torneTec.TAMAutomation {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// TypeLibType 2 is the FCanCreate flag, marking the class as creatable with new.
    /// ClassInterfaceType.None exposes no class interface, so members are reached through the
    /// listed interfaces. The ComSourceInterfaces string separates its two event interfaces with a
    /// null character and ends with a double null, the format that attribute requires.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [ComImport()]
    [Guid("BC34A18F-41F1-4239-998E-9729043FE855")]
    [ComSourceInterfaces("torneTec.TAMAutomation._IADRemoteCalibrationCOMEvents\0torneTec." +
        "TAMAutomation._IADElementEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AUDMC3ProjectClass : IADMC3Project, AUDMC3Project, _IADRemoteCalibrationCOMEvents_Event, _IADElementEvents_Event {
        /// <summary>
        /// Handlers added here are connected to the server's _IADRemoteCalibrationCOMEvents source,
        /// so they run only when the COM object raises that event.
        /// </summary>
        public virtual extern event _IADRemoteCalibrationCOMEvents_OnValueChangedEventHandler OnValueChanged;
        /// <summary>
        /// OnModified comes from the _IADElementEvents source, which the first three classes share,
        /// so one handler of this delegate type can be attached to any of them.
        /// </summary>
        public virtual extern event _IADElementEvents_OnModifiedEventHandler OnModified;
        
        /// <summary>
        /// The bool comes straight back from the server; this code adds no check of its own.
        /// DeSelect below is the matching call under the next dispatch id.
        /// </summary>
        [DispId(11004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Select();

        [DispId(11005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DeSelect();
    }

    /// <summary>
    /// Same shape as AUDMC3ProjectClass, with the same two event sources, but its methods are
    /// Connect and Disconnect, exposed through IADMC3System and AUDMC3System.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [ComImport()]
    [Guid("8E39FD2E-E99F-4205-AEB5-0F5D57982633")]
    [ComSourceInterfaces("torneTec.TAMAutomation._IADRemoteCalibrationCOMEvents\0torneTec." +
        "TAMAutomation._IADElementEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AUDMC3SystemClass : IADMC3System, AUDMC3System, _IADRemoteCalibrationCOMEvents_Event, _IADElementEvents_Event {
        public virtual extern event _IADRemoteCalibrationCOMEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event _IADElementEvents_OnModifiedEventHandler OnModified;
        
        /// <summary>
        /// DispId 10905 identifies this member to late-bound IDispatch callers, so changing it
        /// breaks calls that dispatch by id rather than by name.
        /// </summary>
        [DispId(10905)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Connect();

        [DispId(10906)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Disconnect();
    }
    
    /// <summary>
    /// Unlike the two classes above, the value event source here is _IADMatlabEvents, so
    /// OnValueChanged uses a different delegate type and handlers written for the remote
    /// calibration event do not fit.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [ComImport()]
    [Guid("B0185D16-089A-4738-A66A-5C309F6F8CAC")]
    [ComSourceInterfaces("torneTec.TAMAutomation._IADMatlabEvents\0torneTec.TAMAutomation._IAD" +
        "ElementEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AUDMatlabClass : IADMatlab, AUDMatlab, _IADMatlabEvents_Event, _IADElementEvents_Event {
        public virtual extern event _IADMatlabEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event _IADElementEvents_OnModifiedEventHandler OnModified;
        
        /// <summary>
        /// Open and Close return the server's bool result; DispIds 15000 and 15001 must match the
        /// server's type library.
        /// </summary>
        [DispId(15000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Open();

        [DispId(15001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Close();
    }
    
    /// <summary>
    /// Implements both IADProject1 and IADProject. The public members serve IADProject1 and
    /// class-typed references. The explicit block at the end serves calls made through an
    /// IADProject reference, so both interfaces reach the same COM object.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [ComImport()]
    [Guid("A11FE067-9706-4AE1-BDBB-3C6A5ECB614E")]
    [ComSourceInterfaces("torneTec.TAMAutomation._IADExecutionFolderEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AUDProject1Class : IADProject1, AUDProject1, _IADExecutionFolderEvents_Event, IADProject {
        /// <summary>
        /// The three execution events come from the _IADExecutionFolderEvents source and are wired
        /// the same way as in AUDProjectClass.
        /// </summary>
        public virtual extern event _IADExecutionFolderEvents_OnExecutionStartedEventHandler OnExecutionStarted;
        public virtual extern event _IADExecutionFolderEvents_OnExecutionFinishedEventHandler OnExecutionFinished;
        public virtual extern event _IADExecutionFolderEvents_OnExecutionProgressEventHandler OnExecutionProgress;

        /// <summary>
        /// Both strings are optional and go out as BSTRs. The AUDResult is marshaled as an
        /// interface pointer, so the caller receives another COM object rather than a copied value.
        /// </summary>
        [DispId(2600)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AUDResult Execute([System.Runtime.InteropServices.In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string ExecutionName, [System.Runtime.InteropServices.In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string Description);

        /// <summary>
        /// Takes no arguments and returns nothing; any failure reported by the server surfaces as
        /// an exception from the interop call.
        /// </summary>
        [DispId(2602)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize();

        [DispId(2700)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        /// <summary>
        /// ZipFileName is sent as a BSTR. OptionsVal is marked Optional but has no default value,
        /// so an omitted argument is supplied by the caller's language, not by this declaration.
        /// </summary>
        [DispId(2701)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string ZipFileName, [System.Runtime.InteropServices.In()] [Optional()] FileOptions OptionsVal);
        
        /// <summary>
        /// SaveAs takes the new file name plus the same optional FileOptions as Export.
        /// </summary>
        [DispId(2702)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveAs([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string NewFileName, [System.Runtime.InteropServices.In()] [Optional()] FileOptions OptionsVal);

        [DispId(2704)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        /// <summary>
        /// Unlike Export, the defaults here are explicit. ImportFile(path) sends FileFormats.adZip
        /// and true, and the server returns the imported content as an AUDBlock interface.
        /// </summary>
        [DispId(2707)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AUDBlock ImportFile([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] FileFormats FileFormatsVal = FileFormats.adZip, [System.Runtime.InteropServices.In()] bool bCreateDefaultName = true);

        /// <summary>
        /// Both enum arguments are Optional without defaults, in contrast to ImportFile above.
        /// </summary>
        [DispId(2708)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportFile([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] [Optional()] FileFormats FileFormatsVal, [System.Runtime.InteropServices.In()] [Optional()] FileOptions OptionsVal);

        /// <summary>
        /// These explicit IADProject implementations carry no DispId. They exist so a reference
        /// typed as IADProject, such as one returned by AUDProjects1Class.Load, can call into an
        /// AUDProject1Class instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AUDResult torneTec.TAMAutomation.IADProject.Execute([System.Runtime.InteropServices.In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string ExecutionName, [System.Runtime.InteropServices.In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string Description);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void torneTec.TAMAutomation.IADProject.Synchronize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void torneTec.TAMAutomation.IADProject.Save();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void torneTec.TAMAutomation.IADProject.Export([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string ZipFileName, [System.Runtime.InteropServices.In()] [Optional()] FileOptions OptionsVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void torneTec.TAMAutomation.IADProject.SaveAs([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string NewFileName, [System.Runtime.InteropServices.In()] [Optional()] FileOptions OptionsVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void torneTec.TAMAutomation.IADProject.Close();
    }
    
    /// <summary>
    /// Exposes only IADProject and AUDProject, so it lacks the ImportFile and ExportFile calls that
    /// AUDProject1Class adds. Its DispIds for the shared members are the same values.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [ComImport()]
    [Guid("9A1874F6-BCC1-462C-B24F-9AE9A10BB43F")]
    [ComSourceInterfaces("torneTec.TAMAutomation._IADExecutionFolderEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AUDProjectClass : IADProject, AUDProject, _IADExecutionFolderEvents_Event {
        /// <summary>
        /// The event declarations match AUDProject1Class, so a handler for one project class also
        /// fits the other.
        /// </summary>
        public virtual extern event _IADExecutionFolderEvents_OnExecutionStartedEventHandler OnExecutionStarted;
        public virtual extern event _IADExecutionFolderEvents_OnExecutionFinishedEventHandler OnExecutionFinished;
        public virtual extern event _IADExecutionFolderEvents_OnExecutionProgressEventHandler OnExecutionProgress;

        [DispId(2600)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AUDResult Execute([System.Runtime.InteropServices.In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string ExecutionName, [System.Runtime.InteropServices.In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string Description);

        [DispId(2602)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize();

        [DispId(2700)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [DispId(2701)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string ZipFileName, [System.Runtime.InteropServices.In()] [Optional()] FileOptions OptionsVal);

        [DispId(2702)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveAs([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string NewFileName, [System.Runtime.InteropServices.In()] [Optional()] FileOptions OptionsVal);

        [DispId(2704)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
    }
    
    /// <summary>
    /// Collection of projects whose events come from _IADApplicationEvents. It implements
    /// IADProjects explicitly at the end so callers holding that older interface reach the same
    /// object.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [ComImport()]
    [Guid("5C0A72B3-A66A-4043-9691-95E081AB7B53")]
    [ComSourceInterfaces("torneTec.TAMAutomation._IADApplicationEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AUDProjects1Class : IADProjects1, AUDProjects1, _IADApplicationEvents_Event, IADProjects {
        /// <summary>
        /// Eleven application events are declared here, including paired forms such as
        /// OnProjectSave and OnProjectSaved.
        /// </summary>
        public virtual extern event _IADApplicationEvents_OnErrorEventHandler OnError;
        public virtual extern event _IADApplicationEvents_OnWriteEventHandler OnWrite;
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
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the server's
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the loaded project as an IADProject interface, the type the rest of the project
        /// calls above are made on.
        /// </summary>
        [DispId(3201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IADProject Load([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string ProjectName);

        /// <summary>
        /// If OptionsVal is omitted, FileOptions.adCancel is sent.
        /// </summary>
        [DispId(3202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IADProject Import([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string ZipFileName, [System.Runtime.InteropServices.In()] FileOptions OptionsVal = FileOptions.adCancel);

        /// <summary>
        /// CloseAll and SaveAll act on the whole collection in one server call and take no
        /// arguments.
        /// </summary>
        [DispId(3203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseAll();

        [DispId(3204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveAll();
        
        /// <summary>
        /// UnmanagedType.Struct marshals Index as a VARIANT, so boxed numbers or strings can both
        /// be passed. Which project they select is decided by the server.
        /// </summary>
        [DispId(3205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IADProject Item([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Both names are sent as BSTRs, and OptionsVal defaults to FileOptions.adCancel.
        /// </summary>
        [DispId(3206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IADProject Create([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string ProjectName, [System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string TemplateName, [System.Runtime.InteropServices.In()] FileOptions OptionsVal = FileOptions.adCancel);

        /// <summary>
        /// ImportProject(path) sends FileFormats.adZip and FileOptions.adCancel when the last two
        /// arguments are left out.
        /// </summary>
        [DispId(3208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IADProject ImportProject([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] FileFormats FileFormatsVal = FileFormats.adZip, [System.Runtime.InteropServices.In()] FileOptions OptionsVal = FileOptions.adCancel);
        
        /// <summary>
        /// Repeats the custom marshaler so that enumeration through an IADProjects reference also
        /// yields an IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern System.Collections.IEnumerator torneTec.TAMAutomation.IADProjects.GetEnumerator();
        
        /// <summary>
        /// The remaining explicit members mirror the public ones and keep the same defaults, so
        /// calls through IADProjects behave like calls on the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IADProject torneTec.TAMAutomation.IADProjects.Load([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string ProjectName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IADProject torneTec.TAMAutomation.IADProjects.Import([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string ZipFileName, [System.Runtime.InteropServices.In()] FileOptions OptionsVal = FileOptions.adCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void torneTec.TAMAutomation.IADProjects.CloseAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void torneTec.TAMAutomation.IADProjects.SaveAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IADProject torneTec.TAMAutomation.IADProjects.Item([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IADProject torneTec.TAMAutomation.IADProjects.Create([System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string ProjectName, [System.Runtime.InteropServices.In()] [MarshalAs(UnmanagedType.BStr)] string TemplateName, [System.Runtime.InteropServices.In()] FileOptions OptionsVal = FileOptions.adCancel);
    }
}
