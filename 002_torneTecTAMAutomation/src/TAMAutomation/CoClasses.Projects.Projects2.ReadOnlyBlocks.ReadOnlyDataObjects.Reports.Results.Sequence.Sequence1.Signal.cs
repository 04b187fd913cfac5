/*
 * Declares managed wrappers for COM classes so .NET code can create and call them. Each class is
 * marked ComImport with a fixed Guid, so constructing one with new asks COM for that class, and
 * each extern InternalCall member is forwarded by the runtime to the COM object instead of running
 * as C#. The collection classes pair an enumerator at DispId -4, which the
 * EnumeratorToEnumVariantMarshaler turns into an IEnumerator, with an Item lookup that takes a
 * VARIANT index. Classes that name ComSourceInterfaces let .NET handlers subscribe to events the
 * COM object raises. Explicit interface members let callers holding an older interface reach the
 * same COM object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace torneTec.TAMAutomation
{
	/// <summary>
	/// CoClass class for the projects (second version).
	/// </summary>
	[
		ComImport,
		Guid("EB3C06A9-385F-4813-B705-25D40C00C9E7"),
		ClassInterface(ClassInterfaceType.None),
		ComSourceInterfaces("torneTec.TAMAutomation._IADApplicationEvents\0\0"),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class AUDProjects2Class : IADProjects2,AUDProjects2,_IADApplicationEvents_Event,IADProjects,IADProjects1
	{
		/// <summary>
		/// These events map to the _IADApplicationEvents source interface named in
		/// ComSourceInterfaces, so the COM object raises them and not C# code. A handler attached
		/// to any one of them is called with whatever arguments the COM side supplies.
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
		/// DispId -4 is the COM DISPID_NEWENUM slot, which lets foreach use this class. The custom
		/// marshaler wraps the returned COM enumerator as an IEnumerator, so each item arrives as
		/// an object and the caller must cast it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// ProjectName is marshaled as a BSTR, and the returned COM interface pointer is wrapped as
		/// IADProject. What the name must match and what happens when nothing matches are decided
		/// by the COM object, not by this declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3201)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADProject Load([In, MarshalAs(UnmanagedType.BStr)] string ProjectName);

		/// <summary>
		/// If OptionsVal is omitted, FileOptions.adCancel is passed. Any other FileOptions value
		/// goes to the COM object unchanged with the BSTR file name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3202)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADProject Import([In, MarshalAs(UnmanagedType.BStr)] string ZipFileName, [In] FileOptions OptionsVal = FileOptions.adCancel);

		/// <summary>
		/// This takes no arguments and returns nothing, so the caller learns of a failure only
		/// through an exception raised by the interop layer or through the OnError event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3203)]
		public virtual extern void CloseAll();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3204)]
		public virtual extern void SaveAll();

		/// <summary>
		/// Index is marshaled as a VARIANT, so a number or a string both compile. Which kinds the
		/// COM object accepts, and its answer to an index that does not exist, are not visible
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3205)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADProject Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// Both names are passed as BSTRs. As with Import, leaving out OptionsVal passes
		/// FileOptions.adCancel.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3206)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADProject Create([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string TemplateName, [In] FileOptions OptionsVal = FileOptions.adCancel);

		/// <summary>
		/// ImportProject adds a FileFormats argument to the Import pattern. If FileFormatsVal is
		/// omitted, FileFormats.adZip is passed, and if OptionsVal is omitted, FileOptions.adCancel
		/// is passed, so a call with only a file name behaves like a zip import with adCancel.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3208)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADProject ImportProject([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] FileFormats FileFormatsVal = FileFormats.adZip, [In] FileOptions OptionsVal = FileOptions.adCancel);

		/// <summary>
		/// ImportEx takes the same arguments as ImportProject plus boolManuelUpdateConfirmation,
		/// which defaults to false. No interface implemented explicitly below declares it, so it
		/// can be reached only through this class or the interfaces that declare it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3209)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADProject ImportEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] FileFormats FileFormatsVal = FileFormats.adZip, [In] FileOptions OptionsVal = FileOptions.adCancel, [In] bool boolManuelUpdateConfirmation = false);

		/// <summary>
		/// LoadEx is Load with boolManuelUpdateConfirmation added, and that flag also defaults to
		/// false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3210)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADProject LoadEx([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In] bool boolManuelUpdateConfirmation = false);

		/// <summary>
		/// Explicit implementations of IADProjects follow, carrying no DispIds. A caller holding
		/// the object as IADProjects calls through that interface's own COM binding. This block has
		/// seven members and leaves out ImportProject, ImportEx and LoadEx.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IADProjects.GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IADProject IADProjects.Load([In, MarshalAs(UnmanagedType.BStr)] string ProjectName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IADProject IADProjects.Import([In, MarshalAs(UnmanagedType.BStr)] string ZipFileName, [In] FileOptions OptionsVal = FileOptions.adCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IADProjects.CloseAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IADProjects.SaveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IADProject IADProjects.Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IADProject IADProjects.Create([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string TemplateName, [In] FileOptions OptionsVal = FileOptions.adCancel);

		/// <summary>
		/// The IADProjects1 block repeats the seven IADProjects members and adds ImportProject.
		/// Taken together, the two blocks show which members each interface offers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IADProjects1.GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IADProject IADProjects1.Load([In, MarshalAs(UnmanagedType.BStr)] string ProjectName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IADProject IADProjects1.Import([In, MarshalAs(UnmanagedType.BStr)] string ZipFileName, [In] FileOptions OptionsVal = FileOptions.adCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IADProjects1.CloseAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IADProjects1.SaveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IADProject IADProjects1.Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IADProject IADProjects1.Create([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string TemplateName, [In] FileOptions OptionsVal = FileOptions.adCancel);

		/// <summary>
		/// This is the explicit IADProjects1 form of ImportProject. It keeps the same defaults as
		/// the public method, adZip and adCancel, so the results match whichever way the call is
		/// made.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IADProject IADProjects1.ImportProject([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] FileFormats FileFormatsVal = FileFormats.adZip, [In] FileOptions OptionsVal = FileOptions.adCancel);
	}

	/// <summary>
	/// CoClass class for the projects.
	/// </summary>
	[
		ComImport,
		Guid("07920EE1-56B2-410D-B0FE-795F4316C92C"),
		ClassInterface(ClassInterfaceType.None),
		ComSourceInterfaces("torneTec.TAMAutomation._IADApplicationEvents\0\0"),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class AUDProjectsClass : IADProjects,AUDProjects,_IADApplicationEvents_Event
	{
		/// <summary>
		/// These are the same eleven application events as in AUDProjects2Class, wired through the
		/// same source interface.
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
		/// The enumerator works exactly as in AUDProjects2Class. This older class has only the
		/// seven base members, with no ImportProject, ImportEx or LoadEx.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3201)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADProject Load([In, MarshalAs(UnmanagedType.BStr)] string ProjectName);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3202)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADProject Import([In, MarshalAs(UnmanagedType.BStr)] string ZipFileName, [In] FileOptions OptionsVal = FileOptions.adCancel);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3203)]
		public virtual extern void CloseAll();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3204)]
		public virtual extern void SaveAll();

		/// <summary>
		/// The VARIANT index and the IADProject result are handled here just as in the
		/// second-version class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3205)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADProject Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3206)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADProject Create([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string TemplateName, [In] FileOptions OptionsVal = FileOptions.adCancel);
	}

	// Interface-secondary CoClass: AUDReadOnlyBlocks
	[
		ComImport,
		Guid("8CCF0560-46DE-42F5-A908-C9E78F4E75A7"),
		ClassInterface(ClassInterfaceType.None),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class AUDReadOnlyBlocksClass : IADROBlocks,AUDReadOnlyBlocks
	{
		/// <summary>
		/// This class has no ComSourceInterfaces, so it raises no events. It offers only
		/// enumeration and Item lookup and has no member that changes the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Unlike the project collections, Item here returns AUDBlock instead of an IADProject
		/// interface, and it uses DispId 4200.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4200)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AUDBlock Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
	}

	// Interface-secondary CoClass: AUDReadOnlyDataObjects
	[
		ComImport,
		Guid("86C10E57-23FB-4FC1-93F5-DEF793CEF40D"),
		ClassInterface(ClassInterfaceType.None),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class AUDReadOnlyDataObjectsClass : IADRODataObjects,AUDReadOnlyDataObjects
	{
		/// <summary>
		/// This class is shaped like AUDReadOnlyBlocksClass, with enumeration, Item and no events.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Item returns AUDDataObject and uses DispId 4300.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4300)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AUDDataObject Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
	}

	// Interface-secondary CoClass: AUDReports
	[
		ComImport,
		Guid("F8E3D607-9363-4C88-B312-8ED0AD76D0AA"),
		ClassInterface(ClassInterfaceType.None),
		ComSourceInterfaces("torneTec.TAMAutomation._IADReportsEvents\0\0"),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class AUDReportsClass : IADReports,AUDReports,_IADReportsEvents_Event
	{
		/// <summary>
		/// OnAdd and OnRemove come from _IADReportsEvents. Since Remove and RemoveAll below change
		/// the collection, handlers can hear of those changes only if the COM object raises these
		/// events.
		/// </summary>
		public virtual extern event _IADReportsEvents_OnAddEventHandler OnAdd;
		public virtual extern event _IADReportsEvents_OnRemoveEventHandler OnRemove;

		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Remove takes the same VARIANT index form as Item. DispIds 600 and 601 are also used by
		/// AUDResultsClass, so both collections share these dispatch identifiers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(600)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(601)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// GenerateReport takes no arguments and returns an AUDReport interface. It is the only
		/// member in this class that produces a report instead of looking one up.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2300)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AUDReport GenerateReport();

		/// <summary>
		/// Item returns AUDReport and uses DispId 2301, which is next to GenerateReport's 2300.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2301)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AUDReport Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
	}
	
	// Interface-secondary CoClass: AUDResults
	[
		ComImport,
		Guid("67D54193-01A4-4270-813B-B22F083F72DD"),
		ClassInterface(ClassInterfaceType.None),
		ComSourceInterfaces("torneTec.TAMAutomation._IADResultsEvents\0\0"),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class AUDResultsClass : IADResults,AUDResults,_IADResultsEvents_Event
	{
		/// <summary>
		/// These events come from _IADResultsEvents and follow the OnAdd and OnRemove pair used by
		/// AUDReportsClass.
		/// </summary>
		public virtual extern event _IADResultsEvents_OnAddEventHandler OnAdd;
		public virtual extern event _IADResultsEvents_OnRemoveEventHandler OnRemove;

		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Remove and RemoveAll reuse DispIds 600 and 601 with the same signatures as in
		/// AUDReportsClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(600)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(601)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2500)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AUDResult Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
	}
	
	/// <summary>
	/// This class implements IADSequence1 and IADSequence, and it raises execution events through
	/// _IADExecutionFolderEvents.
	/// </summary>
	[
		ComImport,
		Guid("AE96989E-0190-4A64-A0B4-CD8FB35A78DC"),
		ClassInterface(ClassInterfaceType.None),
		ComSourceInterfaces("torneTec.TAMAutomation._IADExecutionFolderEvents\0\0"),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class AUDSequence1Class : IADSequence1,AUDSequence1,_IADExecutionFolderEvents_Event,IADSequence
	{
		public virtual extern event _IADExecutionFolderEvents_OnExecutionStartedEventHandler OnExecutionStarted;
		public virtual extern event _IADExecutionFolderEvents_OnExecutionFinishedEventHandler OnExecutionFinished;
		public virtual extern event _IADExecutionFolderEvents_OnExecutionProgressEventHandler OnExecutionProgress;

		/// <summary>
		/// Both strings are marked Optional and have no default value, so callers may omit either
		/// one. The call returns an AUDResult interface for the run it started.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2600)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AUDResult Execute([In, Optional, MarshalAs(UnmanagedType.BStr)] string ExecutionName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Description);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2602)]
		public virtual extern void Synchronize();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2901)]
		public virtual extern void BreakLink();

		/// <summary>
		/// ExportFile appears only in this class and not in AUDSequenceClass. FileFormatsVal and
		/// OptionsVal are Optional with no default given, unlike the defaults the project
		/// collections declare.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2903)]
		public virtual extern void ExportFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Optional] FileFormats FileFormatsVal, [In, Optional] FileOptions OptionsVal);

		/// <summary>
		/// These explicit IADSequence members route calls made through that older interface.
		/// ExportFile is absent from them, so it cannot be reached through IADSequence.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern AUDResult IADSequence.Execute([In, Optional, MarshalAs(UnmanagedType.BStr)] string ExecutionName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Description);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IADSequence.Synchronize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IADSequence.BreakLink();
	}
	
	// interface-secondary class
	[
		ComImport,
		Guid("F1BA06C1-D89B-42A0-B993-CC5FAE2BDFAE"),
		ClassInterface(ClassInterfaceType.None),
		ComSourceInterfaces("torneTec.TAMAutomation._IADExecutionFolderEvents\0\0"),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class AUDSequenceClass : IADSequence,AUDSequence,_IADExecutionFolderEvents_Event
	{
		/// <summary>
		/// AUDSequenceClass has the same three execution events and the same DispIds as
		/// AUDSequence1Class, but it has no ExportFile.
		/// </summary>
		public virtual extern event _IADExecutionFolderEvents_OnExecutionStartedEventHandler OnExecutionStarted;
		public virtual extern event _IADExecutionFolderEvents_OnExecutionFinishedEventHandler OnExecutionFinished;
		public virtual extern event _IADExecutionFolderEvents_OnExecutionProgressEventHandler OnExecutionProgress;

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2600)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AUDResult Execute([In, Optional, MarshalAs(UnmanagedType.BStr)] string ExecutionName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Description);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2602)]
		public virtual extern void Synchronize();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2901)]
		public virtual extern void BreakLink();
	}

	/// <summary>
	/// This class lists two source interfaces, separated by a null character and ended by two, so
	/// handlers can attach to events from both _IADSignalEvents and _IADElementEvents.
	/// </summary>
	[
		ComImport,
		Guid("E8C01498-DCD2-4EAE-81DC-C529D6515B23"),
		ClassInterface(ClassInterfaceType.None),
		ComSourceInterfaces("torneTec.TAMAutomation._IADSignalEvents\0torneTec.TAMAutomation._IADElementEvents\0\0"),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class AUDSignalClass : IADSignal,AUDSignal,_IADSignalEvents_Event,_IADElementEvents_Event
	{
		/// <summary>
		/// OnValueChanged comes from the signal source interface and OnModified from the element
		/// one. Each is wired to its own connection on the COM object.
		/// </summary>
		public virtual extern event _IADSignalEvents_OnValueChangedEventHandler OnValueChanged;
		public virtual extern event _IADElementEvents_OnModifiedEventHandler OnModified;

		/// <summary>
		/// Both arguments are marshaled as VARIANTs, so arrays or single values compile alike.
		/// Which shapes and lengths the COM object accepts for xValues and FcnValues is decided
		/// there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(15602)]
		public virtual extern void SetValue([In, MarshalAs(UnmanagedType.Struct)] object xValues, [In, MarshalAs(UnmanagedType.Struct)] object FcnValues);
	}
	
}
