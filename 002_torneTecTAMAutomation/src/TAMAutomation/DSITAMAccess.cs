/*
 * Declares the managed view of a dual COM interface, identified by a fixed IID, through which .NET
 * code drives a project and element model held by a native component. Nearly every member takes or
 * returns int ids: project calls such as LoadProject and CreateProject hand out ids, navigation
 * calls such as GetProjectRootId, GetChildrenIds and GetParentId turn one id into others, and the
 * getters, setters and commands act on those ids. Results come back through out parameters, and
 * lists and other variable-shaped data arrive as VARIANTs boxed into object. Many calls also
 * return a result-type and stack-id pair of ints. The implementation lives entirely on the COM
 * side, and the runtime routes each call through the interface, so member order and signatures
 * have to match the native definition exactly.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as an existing COM interface
    /// with that IID, so casting a COM object to it performs a QueryInterface for the IID. Changing
    /// the Guid makes that cast fail with InvalidCastException. The TypeLibType flags mark the
    /// interface as dual and dispatchable. Because no InterfaceType attribute is given, the
    /// runtime's default of InterfaceIsDual applies. Early-bound calls therefore use vtable slots
    /// in declaration order, after IUnknown's three methods and IDispatch's four: LoadProject takes
    /// zero-based slot 7, CloseProject slot 8, and so on.
    /// </summary>
    [ComImport]
    [Guid("4B6D7A03-8AEC-441E-86EA-5D185BFB62D8")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DSITAMAccess
    {
        /// <summary>
        /// Every member is InternalCall, so its body is the runtime's COM call stub. PreserveSig is
        /// not set, so a failing HRESULT from the native side is thrown as an exception
        /// (COMException or a mapped type), and out values from a failed call should not be read.
        /// LoadProject passes the file name as a BSTR and returns the project's id in plProjectId.
        /// That id is the kind CloseProject, SaveProject and SaveAsProject take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void LoadProject([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, out int plProjectId);

        /// <summary>
        /// Takes the same kind of int id that LoadProject, CreateProject or ImportProject return.
        /// Nothing comes back, so a failure shows up only as the exception raised from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void CloseProject([In] int lProjectId);

        /// <summary>
        /// The result-type and stack-id pair that first appears here recurs across many members.
        /// These two ints are read in addition to, not in place of, the exception thrown for a
        /// failing HRESULT. Callers that ignore them lose whatever the native side reports through
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void GetName([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrName, out int plResultType, out int plStackID);

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marks a VARIANT. The marshaler turns it into
        /// a boxed value, and a SAFEARRAY inside it arrives as a managed array, so callers must
        /// check the runtime type before casting to an id array. Each id in the list can be passed
        /// back to any element-taking member, including GetChildrenIds itself, which is how a tree
        /// is walked down from GetProjectRootId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void GetChildrenIds([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pVar);

        /// <summary>
        /// Has the same VARIANT output shape as GetChildrenIds. GetMacroIdByPosition reaches a
        /// single entry by an int index instead of returning the whole list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void GetMacroIds([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pVar);

        /// <summary>
        /// Takes no id at all, so it queries state held by the component as a whole. The VARIANT
        /// result needs the same runtime-type check as GetChildrenIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void GetProjectTemplates([MarshalAs(UnmanagedType.Struct)] out object pVar);

        /// <summary>
        /// Takes two BSTRs, a template name and a target file name, and returns the new project's
        /// id the same way LoadProject does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void CreateProject([In, MarshalAs(UnmanagedType.BStr)] string bstrTemplateName, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, out int plProjectId);

        /// <summary>
        /// None of the bool parameters or returns in the interface carries a MarshalAs override.
        /// COM interop therefore marshals them as VARIANT_BOOL, a 16-bit value where true is -1 and
        /// false is 0. Adding a MarshalAs that changes this would desynchronise the argument layout
        /// from the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void IsInstanceOf([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrClassName, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void GetEnableMode([In] int lElementId, out bool pboolEnableMode);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        void IsDragable([In] int lElementId, out bool pboolIsMovable);

        /// <summary>
        /// Maps any element id to a project id, which is the kind of id that SaveProject,
        /// SaveAsProject and CloseProject expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void GetProjectId([In] int lElementId, out int plProjectId);

        /// <summary>
        /// Unlike SetAuthor, SetDescription and the other plain setters, this setter also returns
        /// the result-type and stack-id pair. IsNameSetable takes the same id and a candidate name
        /// and returns a string, so a name can be checked before it is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        void SetName([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, out int plResultType, out int plStackID);

        /// <summary>
        /// IsProjectSaveable takes the same project id and file name and returns a string, so the
        /// target can be checked before this call writes to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        void SaveAsProject([In] int lProjectId, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// <summary>
        /// The file name comes back as a BSTR. The marshaler copies it into a managed string and
        /// frees the native copy, so the caller has nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        void GetProjectFileName([In] int lProjectId, [MarshalAs(UnmanagedType.BStr)] out string pbstrFileName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        void IsAEFolder([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        void IsAEBlock([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
        void IsAEProject([In] int lElementId, out bool pboolReturn);

        /// <summary>
        /// The locale is marshaled as a BSTR. A null C# string passes a null BSTR, not an empty
        /// one, and the two may be treated differently by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string bstrLocale);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
        void IsSeparatorMacro([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
        void IsSuperMacro([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(53)]
        void GetAuthor([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);

        /// <summary>
        /// Creation and modification dates cross the interface as strings, not DateTime values.
        /// SetCreationDate and SetModificationDate accept strings in the same form, so callers
        /// format and parse them themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(54)]
        void GetCreationDate([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrDate);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(55)]
        void GetModificationDate([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrDate);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(56)]
        void GetReferenceName([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);

        /// <summary>
        /// The value is exchanged as text in both directions, together with SetValueString. The
        /// value's class travels separately through GetValueClassString and SetValueClassString.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(57)]
        void GetValueString([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(58)]
        void GetValueClassString([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        void IsDataObjectEx([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(61)]
        void SetAuthor([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(62)]
        void SetCreationDate([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrDate);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(63)]
        void SetModificationDate([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrDate);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(64)]
        void SetValueString([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(65)]
        void SetValueClassString([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(66)]
        void SetReferenceName([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(68)]
        void GetDescription([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(69)]
        void SetDescription([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescription);

        /// <summary>
        /// boolConfirmBreak is passed through as a VARIANT_BOOL. Apart from an exception, the
        /// result-type and stack-id pair is the only feedback, since no value tells the caller
        /// whether the element was actually removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(72)]
        void DeleteElement([In] int lElementId, [In] bool boolConfirmBreak, out int plResultType, out int plStackID);

        /// <summary>
        /// Packs a whole drag-and-drop into one call. The inputs are the keyboard state, source and
        /// target ids, an int position, two flags and a new name. Besides the result pair,
        /// plNewElementId returns the id of any element the drop creates. IsDropable takes the same
        /// source, target and keyboard-state values, so a drop can be tested before it is
        /// performed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(73)]
        void OnDrop([In] int lKeyboardState, [In] int lSourceId, [In] int lTargetId, [In] int lPosition, [In] bool boolConfirmBreak, [In] bool boolRemoveResults, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewName, out int plResultType, out int plStackID, out int plNewElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(75)]
        void OpenCfgDialogValue([In] int lElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(76)]
        void IsDropable([In] int lSourceId, [In] int lTargetId, [In] int KeyBoardState, out bool pboolReturn);

        /// <summary>
        /// Takes no argument and returns a single id, which serves as the starting point for
        /// walking the tree with GetChildrenCount and GetChildrenIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(77)]
        void GetProjectRootId(out int lRootId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(78)]
        void IsDataObject([In] int lElementId, out bool pboolReturn);

        /// <summary>
        /// Returns one parent as an int. GetParentIds returns a VARIANT list for the same kind of
        /// query and needs the runtime-type check described at GetChildrenIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80)]
        void GetParentId([In] int lChildId, out int plParentId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(87)]
        void GetNameLong([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);

        /// <summary>
        /// lSelection is an int position under lParentId. The result is one macro id, not a
        /// VARIANT, so no array unpacking is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(90)]
        void GetMacroIdByPosition([In] int lParentId, [In] int lSelection, out int plMacroId);

        /// <summary>
        /// Returns a plain int count instead of a VARIANT list. GetDataObjectsCount,
        /// GetResultObjectsCount, GetReportObjectsCount and GetSubSystemsCount have the same shape
        /// and the same parameter name as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(92)]
        void GetChildrenCount([In] int lParanetId, out int plChildrenCount);

        /// <summary>
        /// Runs a command string and returns a second channel, pbstrException, as a BSTR. Callers
        /// need to inspect that string as well as catch exceptions, because a call that returns
        /// normally can still carry text there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(93)]
        void ExecPythonCommand([In, MarshalAs(UnmanagedType.BStr)] string bstrcommand, [MarshalAs(UnmanagedType.BStr)] out string pbstrException);

        /// <summary>
        /// Works like ExecPythonCommand but also returns pvarRetVal as a VARIANT. The managed type
        /// of the result depends on what the evaluation produces, so the caller must test it before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(94)]
        void EvalPythonCommand([In, MarshalAs(UnmanagedType.BStr)] string bstrcommand, [MarshalAs(UnmanagedType.Struct)] out object pvarRetVal, [MarshalAs(UnmanagedType.BStr)] out string pbstrException);

        /// <summary>
        /// Takes no id and returns a VARIANT list of ids, which can be fed to the element-taking
        /// members like any others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(97)]
        void GetGlobalLibraryIds([MarshalAs(UnmanagedType.Struct)] out object pvarGlobalLibraryIds);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(99)]
        void SendAddChild([In] int lParentId, [In] int lChildId, [In] int iPosition);

        /// <summary>
        /// NewValue is marshaled as a VARIANT from whatever boxed .NET value is passed, for example
        /// an int becomes VT_I4 and a string becomes VT_BSTR. The native side therefore sees the
        /// type the caller chose, not one implied by AttributeName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void SendUpdateElement([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName, [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(101)]
        void SendDeleteElement([In] int lParentId, [In] int lElementId);

        /// <summary>
        /// The object string goes in as a BSTR and nothing comes back. Any rejection of the string
        /// surfaces only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(107)]
        void InterpreteObjectString([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewConstructor);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        void TerminatePackages();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(111)]
        void GetProtocolLevelString([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrNewLevel);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(112)]
        void GetReportLevelString([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrNewLevel);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(113)]
        void SetProtocolLevelString([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewLevel);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(114)]
        void SetReportLevelString([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewLevel);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(115)]
        void IsInScope([In] int lElementId, [In] int lScopeId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(116)]
        void SetExternalBufferString([In, MarshalAs(UnmanagedType.BStr)] string bstrNewString);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(117)]
        void GetInternalBufferString([MarshalAs(UnmanagedType.BStr)] out string pbstrString);

        /// <summary>
        /// PreExecute and PostExecute take the same macro-id and element-id pair that Execute
        /// takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(118)]
        void PreExecute([In] int lMacroId, [In] int lElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(119)]
        void PostExecute([In] int lMacroId, [In] int lElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(121)]
        void IsTestBrick([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(122)]
        void IsHidden([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(123)]
        void GetToolTip([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrToolTip);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(124)]
        void OnDropText([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrDroppedText, [In] int Position, [In] bool boolConfirmBreak, out int plResultType, out int plStackID, out int lNewId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(128)]
        void GetCheckMode([In] int lElementId, out bool pboolCheckMode);

        /// <summary>
        /// Dummy1, Dummy2 and Dummy3 still occupy vtable slots. They must stay declared in place so
        /// that every member after them binds to the right slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(129)]
        void Dummy1();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(130)]
        void Dummy2([MarshalAs(UnmanagedType.BStr)] out string pbstrReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(131)]
        void Dummy3([In, MarshalAs(UnmanagedType.BStr)] string bstrIn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(132)]
        void OnLeftDoubleClick([In] int lElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(133)]
        void GetGuid([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(134)]
        void GetPersistencyPath([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(135)]
        void GetReferencedElementId([In] int lElementId, out int plReferencedElementId);

        /// <summary>
        /// The execution state is a bare int in both directions, with SetExecutionState. Its values
        /// are not defined by this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(137)]
        void GetExecutionState(out int plCurrentState);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(138)]
        void SetExecutionState([In] int lNewState);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(139)]
        void GetSubSystemsIds([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarReturn);

        /// <summary>
        /// C# long is 64 bits, so the stub passes a pointer to a 64-bit value. Narrowing this to
        /// int would change the native argument the call writes through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(140)]
        void GetState([In] int lElementId, out long phElementState);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(141)]
        void IsNameEditable([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(142)]
        void IsDeletable([In] int lElementId, out bool pboolReturn);

        /// <summary>
        /// The copy flag given here comes back with the element id from GetClipboard.
        /// IsClipboardCapable takes an element id and returns a bool, so an element can be checked
        /// before this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(143)]
        void SetClipboard([In] int lElementId, [In] bool boolCopy);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(144)]
        void IsClipboardCapable([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(145)]
        void GetClipboard(out int plElementId, out bool pboolCopy);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(146)]
        void GetDataObjectsCount([In] int lParanetId, out int plChildrenCount);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(147)]
        void GetResultObjectsCount([In] int lParanetId, out int plChildrenCount);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(148)]
        void GetReportObjectsCount([In] int lParanetId, out int plChildrenCount);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(149)]
        void GetSubSystemsCount([In] int lParanetId, out int plChildrenCount);

        /// <summary>
        /// Returns a VARIANT list like GetChildrenIds, with the same need to check the runtime type
        /// before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(150)]
        void GetDataObjectsIds([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(151)]
        void GetResultObjectsIds([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(152)]
        void GetReportObjectsIds([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(153)]
        void HasProtoType([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(155)]
        void OnF1Pressed([In] int lElementId);

        /// <summary>
        /// Takes a candidate name and returns the outcome as a string, not a bool, so callers read
        /// the string to learn whether and why a name is refused.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(156)]
        void IsNameSetable([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [MarshalAs(UnmanagedType.BStr)] out string pbstrReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(157)]
        void IsProjectSaveable([In] int lProjectId, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.BStr)] out string pbstrReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(158)]
        void SaveProject([In] int lProjectId);

        /// <summary>
        /// Runs a macro id against an element id. Besides the result pair it returns plNewElement,
        /// the id of any element the execution produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(159)]
        void Execute([In] int lMacroId, [In] int lElementId, out int plResultType, out int plStackID, out int plNewElement);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(160)]
        void IsLibraryElement([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(161)]
        void OnReturn([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(162)]
        void SendProjectModified([In] int lProjectId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(163)]
        void OnResultsView([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(164)]
        void OnPropertiesView([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(165)]
        void OnDataObjectsView([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(166)]
        void OnSequenceBuilderView([In] int lElementId, out bool pboolReturn);

        /// <summary>
        /// The method name is passed as a BSTR and the result comes back as a VARIANT, whose
        /// managed type depends on the method that runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(167)]
        void EvalMethod([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrMethodName, [MarshalAs(UnmanagedType.Struct)] out object pvarRetVal);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(168)]
        void IsReadonly([In] int lElementId, out bool pboolReturn);

        /// <summary>
        /// Takes no file name and returns only a project id, so the call supplies its own source.
        /// That id is used like one from LoadProject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(169)]
        void ImportProject(out int lProjectId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(170)]
        void GetErrorString([In] int lErrorId, [MarshalAs(UnmanagedType.BStr)] out string pbstrError);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(171)]
        void IsInResult([In] int lElementId, out bool pboolReturn);

        /// <summary>
        /// Undo and Redo act one step at a time with no feedback beyond exceptions. DoUndo and
        /// DoRedo take a count and return the result pair. IsUndoPossible and IsRedoPossible report
        /// whether a step is available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(172)]
        void Undo();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(173)]
        void Redo();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(174)]
        void IsUndoPossible(out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(175)]
        void IsRedoPossible(out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(176)]
        void IsDescriptionEditable([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(178)]
        void GetElementsClassName([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(179)]
        void GetValidValueTypes([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(180)]
        void GetParentIds([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarReturn);

        /// <summary>
        /// The platform members take an lPlatformID instead of an element id and all return the
        /// result-type and stack-id pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(182)]
        void GetPlatformName([In] int lPlatformID, [MarshalAs(UnmanagedType.BStr)] out string pbstrPlatform, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(183)]
        void GetPlatformNames([In] int lPlatformID, [MarshalAs(UnmanagedType.Struct)] out object pvarPlatformNames, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(184)]
        void GetVariableFile([In] int lPlatformID, [MarshalAs(UnmanagedType.BStr)] out string pbstrVariableFile, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(185)]
        void SetPlatformName([In] int lPlatformID, [In, MarshalAs(UnmanagedType.BStr)] string bstrPlatformName, out int plResultType, out int plStackID);

        /// <summary>
        /// iType is an extra int alongside the file name. GetVariableFile and
        /// GetVisibleVariableFile read a file name back through the same platform id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(186)]
        void SetVariableFile([In] int lPaltformID, [In, MarshalAs(UnmanagedType.BStr)] string bstrVariableFile, [In] int iType, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(187)]
        void GetHierarchyName([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(188)]
        void IsTextDropable([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(190)]
        void SaveCustomLibraries(out bool pvarboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(193)]
        void GetLibraryElementName([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(194)]
        void GetRepresentationDescription([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(195)]
        void GetCollapsedState([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(196)]
        void SetCollapsedState([In] int lElementId, [In] bool boolCollapsedState);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(197)]
        void GetFlexibleDataObjectsIds([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarResult);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(198)]
        void IsDOBEditorAvailable([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(199)]
        void AddElementRunningReadonlyDict([In] int lElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(200)]
        void RemoveElementRunningReadonlyDict([In] int lElementId);

        /// <summary>
        /// The window handle is passed as a 32-bit int. RemoveOutputWindow takes a handle in the
        /// same int form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        void AddOutputWindow([In] int lWndHandle);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        void RemoveOutputWindow([In] int lWndHandle);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        void GetReportAttributeKeys([MarshalAs(UnmanagedType.Struct)] out object pvarRet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
        void GetReportAttributeStrings([MarshalAs(UnmanagedType.Struct)] out object pvarRet);

        /// <summary>
        /// Returns a VARIANT of indices together with the result pair, so the caller has both a
        /// runtime-type check and a result check to do.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
        void GetBitmapIndices([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarResult, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
        void GetApplyReportAll([In] int lElementId, out bool pboolRet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
        void GetIncludeInReport([In] int lElementId, out bool pboolRet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        void SetIncludeInReport([In] int lElementId, [In] bool boolNewVal);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(211)]
        void SetApplyReportAll([In] int lElementId, [In] bool boolNewVal);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
        void GetValues([In] int lItemId, [MarshalAs(UnmanagedType.Struct)] out object pvarResult);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(213)]
        void GetValuesOnly([In] int lElementId, out bool pboolReturn);

        /// <summary>
        /// Declared with a return value instead of an out parameter. With PreserveSig off, the
        /// runtime maps a managed return value to the native method's final out-retval argument, so
        /// the native shape matches the out-VARIANT members even though the C# shape differs.
        /// GetProjectPersistenceFlag, IsValidKey and GetOutputWndString use the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(215)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDOBSelectorParentsIds([In] int lElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(216)]
        void GetDOBSourceName([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        void OnMC3LogicalLinkChange([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrLinkName, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, out bool pbRet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(221)]
        void GetDOBReferenceNameRepresentation([In] int lElementId, out int plRet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
        void GetDOBValueRepresentation([In] int lElementId, out int plRet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(223)]
        void GetDOBLogLevelRepresentation([In] int lElementId, out int plRet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(224)]
        void IsMC3LogicalLinkReadOnly([In] int lElementId, out bool pbRet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(225)]
        void OnDTS7LogicalLinkChange([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrLinkName, out bool pbRet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(226)]
        void IsDTS7LogicalLinkReadOnly([In] int lElementId, out bool pbRet);

        /// <summary>
        /// Returns its list through an out VARIANT rather than a return value, unlike
        /// GetDOBSelectorParentsIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(227)]
        void GetDOBSelectorParentsIdsLIST([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarRes);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(228)]
        void OnProjectLoaded([In] int lProjectId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(229)]
        bool GetProjectPersistenceFlag([In] int lProjId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
        void GetModifiedCustomLibraries([MarshalAs(UnmanagedType.Struct)] out object pvarRet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(231)]
        void SaveCustomLibrary([In] int lLibId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(232)]
        bool IsValidKey([In] int ElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(233)]
        void SendHighLightElement(int ElementId);

        /// <summary>
        /// boolConfirmOverwrite has no In attribute, but by-value parameters are marshaled in only,
        /// so it behaves like the other flags. OnUpdateActionEventHandlerCall takes the same
        /// command id and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(234)]
        void OnActionEventHandlerCall([In] int lCommandId, [In] bool boolConfirmBreak, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewName, [In] bool boolRemoveResults, bool boolConfirmOverwrite, [In] bool boolCreateDefaultName, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(235)]
        void OnUpdateActionEventHandlerCall([In] int lCommandId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(236)]
        void HighLightElement([In] int lElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(237)]
        void GetProjectAndSequencePath([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrProjectSeqPath, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(238)]
        void GetBlockPathFromSequence([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrBlockPath, out int plResultType, out int plStackID);

        /// <summary>
        /// CreateCustomLibrary and LoadCustomLibrary take no path and return a new library id with
        /// the result pair. ImportCustomLibrary adds a zip path and an overwrite flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(239)]
        void CreateCustomLibrary(out int plResultType, out int plStackID, out int plNewCustomLibID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(240)]
        void LoadCustomLibrary(out int plResultType, out int plStackID, out int plNewCustomLibID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(241)]
        void ImportCustomLibrary([In, MarshalAs(UnmanagedType.BStr)] string ZipPath, [In] bool boolConfirmOverwrite, out int plResultType, out int plStackID, out int plNewCustomLibID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(242)]
        void CloseCustomLibrary([In] int CustomLibId, out int plResultType, out int plStackID);

        /// <summary>
        /// Maps a library id to its root element id. That root can then be walked with the same
        /// navigation members used for projects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(243)]
        void GetCustomLibraryRoot([In] int LibID, out int plResultType, out int plStackID, out int plCustomLibRootId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(244)]
        void GetIsProjectModified([In] int lElementId, out int plResultType, out int plStackID, out bool pbIsModified);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(245)]
        void SaveCustomLibraryAs([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string NewPath, out int plResultType, out int plStackID);

        /// <summary>
        /// Returns a VARIANT list and an int position, the same pair that CurrentContext_Set takes
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(246)]
        void CurrentContext_Get([MarshalAs(UnmanagedType.Struct)] out object pVarList, out int plPosition);

        /// <summary>
        /// The list is declared ref with In, so it is marshaled into the call only. Any change the
        /// native side makes to the VARIANT is not copied back into the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(247)]
        void CurrentContext_Set([In, MarshalAs(UnmanagedType.Struct)] ref object pVarList, [In] int lPosition);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(248)]
        void CurrentContext_Clear();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(249)]
        void GetOpenCustomLibraries([MarshalAs(UnmanagedType.Struct)] out object pvarResult, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(250)]
        void GetMaskState([In] int lElementId, out int plResultType, out int plStackID, out bool pbIsMasked);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(251)]
        void SetMaskState([In] int lElementId, [In] bool bMaskState, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(252)]
        void ExportCustomLibrary([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string ZipPath, out int plResultType, out int plStackID);

        /// <summary>
        /// SetColor and SetFlagVector each take a single int iValue per element. The interface
        /// gives these ints no further meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(253)]
        void SetColor([In] int lElementId, [In] int iValue, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(254)]
        void SetFlagVector([In] int lElementId, [In] int iValue, out int plResultType, out int plStackID);

        /// <summary>
        /// SetCompactedChildList and SetCommentPos take their values as strings and return the
        /// result pair. Their format is whatever the native side accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(255)]
        void SetCompactedChildList([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(256)]
        void SetCommentPos([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(257)]
        void GetGraphicalRepresentationAttributes([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarResult, out int plResultType, out int plStackID);

        /// <summary>
        /// The find calls take no search text themselves. They return only the result pair and act
        /// on state held by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(258)]
        void OnFindAll(out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(259)]
        void OnFindNext(out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(260)]
        void SetSearchCancelWndHandle([In] int lWndHandle, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(261)]
        void SendCloseMsgToCancelWnd();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(262)]
        void SendUpdateMsgToCancelWnd([In, MarshalAs(UnmanagedType.BStr)] string bstrFindIn, [In, MarshalAs(UnmanagedType.BStr)] string bstrFindMany);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(263)]
        void SetExecCommandValue([In] int ElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrCmdStr, out int plResultType, out int plStackID);

        /// <summary>
        /// The codepage is an unsigned 32-bit value. The syntax result comes back as a VARIANT
        /// together with the result pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(264)]
        void CheckSyntax([In, MarshalAs(UnmanagedType.BStr)] string bstrCmdStr, [In] uint uiCodepage, [MarshalAs(UnmanagedType.Struct)] out object pvarResult, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(265)]
        void SetPathType([In] int lElementId, [In] int iValue, out int plResultType, out int plStackID);

        /// <summary>
        /// The int value comes first, ahead of the result pair. This is the reverse of
        /// SetPathType's input order and should be kept in mind when mapping arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(266)]
        void GetPathType([In] int lElementId, out int piValue, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(267)]
        void GetVisibleVariableFile([In] int lPlatformID, [MarshalAs(UnmanagedType.BStr)] out string pbstrVariableFile, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(268)]
        void SetCancelButtonPressed(out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(269)]
        void OnFindAllInconsistencies(out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(270)]
        void OnFindNextInconsistency(out int plResultType, out int plStackID);

        /// <summary>
        /// The Macro_ members take a command id alongside the element id, so the same element can
        /// report a different enable or check mode per command.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(271)]
        void Macro_GetEnableMode([In] int lCommandId, [In] int lElementId, out bool pboolEnableMode);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(272)]
        void Macro_GetCheckMode([In] int lCommandId, [In] int lElementId, out bool pboolEnableMode);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(273)]
        void Macro_GetName([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(274)]
        void Macro_GetChildren([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarResult);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(275)]
        void GetMacroCommandIds([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarResult);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(276)]
        void HighlightHierarchyName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(277)]
        void SendCurrentContextChanged();

        /// <summary>
        /// Returns bookmarks as a VARIANT list. ToggleBookmark acts on one element id, and
        /// ToggleBookmarkWithHierarchyPath acts on a path string instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(278)]
        void GetBookmarksFromProject([In] int lElementId, [MarshalAs(UnmanagedType.Struct)] out object pvarRet, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(279)]
        void ToggleBookmark([In] int lElementId, [In] bool bToggle, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(280)]
        void ToggleBookmarkWithHierarchyPath([In, MarshalAs(UnmanagedType.BStr)] string bstrHierarchyPath, [In] bool bToggle, out int plResultType, out int plStackID);

        /// <summary>
        /// lCount sets how many steps to undo in one call. GetUndoStackSize reports how many are
        /// available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(281)]
        void DoUndo([In] int lCount, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(282)]
        void DoRedo([In] int lCount, out int plResultType, out int plStackID);

        /// <summary>
        /// Returns the undo texts as a VARIANT list. GetCurrentUndoDescription returns only the
        /// next one as a single BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(283)]
        void GetUndoDescriptions([MarshalAs(UnmanagedType.Struct)] out object pvarUndoStrings, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(284)]
        void GetRedoDescriptions([MarshalAs(UnmanagedType.Struct)] out object pvarRedoStrings, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(285)]
        void GetCurrentUndoDescription([MarshalAs(UnmanagedType.BStr)] out string pbstrUndoDesc, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(286)]
        void GetCurrentRedoDescription([MarshalAs(UnmanagedType.BStr)] out string pbstrRedoDesc, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(287)]
        void GetUndoStackSize(out int lUndoStackSize, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(288)]
        void GetRedoStackSize(out int lRedoStackSize, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(289)]
        void GetLibraryDescription([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string bstrDescription, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(290)]
        void SetLibraryDescription([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescription, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(291)]
        void GetDevelopmentNode([In] int lElementId, [MarshalAs(UnmanagedType.BStr)] out string bstrDescription, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(292)]
        void SetDevelopmentNode([In] int lElementId, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescription, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(293)]
        void IsLibraryDescriptionEditable([In] int lElementId, out bool pboolReturn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(294)]
        void IsDevelopmentNodeEditable([In] int lElementId, out bool pboolReturn);

        /// <summary>
        /// The three image-path members take no id and return VARIANT lists with the result pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(295)]
        void GetOverlayImagePaths([MarshalAs(UnmanagedType.Struct)] out object pvarResult, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(296)]
        void GetBaseImagePaths([MarshalAs(UnmanagedType.Struct)] out object pvarResult, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(297)]
        void GetStateImagePaths([MarshalAs(UnmanagedType.Struct)] out object pvarResult, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(298)]
        void CloseSequenceBuilder([In] int lElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(299)]
        void CloseResultBrowser([In] int lElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(300)]
        void GetActionEnabled([In] int lElementId, [In] int lCommandId, out bool pbEnabled, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        void IsCustomLibraryTemplate([In] int lElementId, out int plResultType, out int plStackID, out bool pbRet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        void DisplayPrintMessages([In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        void ClearOutputWnd();

        /// <summary>
        /// SetOutputWndString, GetOutputWndString and InitializeOutputWndString exchange the output
        /// text as a whole BSTR. GetOutputWndString returns it directly rather than through an out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        void SetOutputWndString([In, MarshalAs(UnmanagedType.BStr)] string bstrOuputVal);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOutputWndString();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        void InitializeOutputWndString();

        /// <summary>
        /// Like the bookmark pair, breakpoints can be toggled by element id or by a hierarchy path
        /// string, and both forms return the result pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
        void ToggleBreakpoint([In] int lElementId, [In] bool bToggle, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(308)]
        void ToggleBreakpointWithHierarchyPath([In, MarshalAs(UnmanagedType.BStr)] string bstrHierarchyPath, [In] bool bToggle, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(309)]
        void IsEnabledBlock([In] int lElementId, out bool pbEnabled, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        void OpenReferenceBrowser([In] int lElementId, out int plNewRefId, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(311)]
        void IsResultLevelEditable([In] int lElementId, out bool pboolIsResultLevelEditable);

        /// <summary>
        /// The object is marshaled as IDispatch. The caller must pass something the runtime can
        /// expose through IDispatch, either a COM object or a managed object wrapped in a
        /// COM-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(312)]
        void SetXDeskAppObject([In, MarshalAs(UnmanagedType.IDispatch)] object pIXDeskApplication);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(314)]
        void ShowDialog([In] int ldialogId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(315)]
        void SetAutomationDeskAppObject([In, MarshalAs(UnmanagedType.IDispatch)] object pIAutomationDeskDeskApplication);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(316)]
        void SavePythonEditorCode([In] int lElementId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(317)]
        void IsAuthorEditable([In] int lElementId, out bool pbEditable, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(318)]
        void GetDOBDescriptionRepresentation([In] int lElementId, out int plRetValue, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(319)]
        void OpenDescriptionDialog([In] int lElementId, out int plResultType, out int plStackID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(320)]
        void CloseView([In] int lElementId, out int plResultType, out int plStackID);

        /// <summary>
        /// Returns a bool saying whether the sequence is unloaded. A false value comes back without
        /// an exception, so it must be checked explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(321)]
        void UnloadSequence([In] int SequenceId, out bool bDoUnload);

        /// <summary>
        /// Unlike the other members, the result-type and stack-id arguments are ref, not out. C#
        /// requires them to be assigned before the call, and their starting values are marshaled to
        /// the native side as well as read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(322)]
        void GetSourceName([In] int ElementId, [MarshalAs(UnmanagedType.BStr)] out string bstrSrcName, ref int plResultType, ref int plStackID);

        /// <summary>
        /// Mirrors IsProjectSaveable for a custom library id and file name, returning its outcome
        /// as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(323)]
        void IsCustomLibrarySaveable([In] int lCustomLibraryId, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.BStr)] out string pbstrReturn);
    }
}
