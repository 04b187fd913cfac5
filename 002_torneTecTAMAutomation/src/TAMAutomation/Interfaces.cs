/*
 * Declares the managed COM interop interfaces that .NET code uses to call into a COM automation
 * server. They cover library folders and the libraries collection, list values, the MC3 project
 * and system objects, IADMatlab, an internal object interface and projects. Each interface is
 * marked ComImport with a fixed IID, so the runtime supplies every method body as a COM call.
 * Casting a runtime callable wrapper to one of these types makes the runtime call QueryInterface
 * for that IID. Most interfaces are dual and give each member a DispId, so a member is reached
 * either by vtable slot or through IDispatch::Invoke. IADObjectInternal is IUnknown-only and is
 * reached by slot alone.
 */
namespace torneTec.TAMAutomation {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 4160 is TypeLibTypeFlags.FDual combined with FDispatchable. Early-bound calls
    /// use the vtable slot set by the order in which members are declared here, and late-bound
    /// calls use the DispId. Reordering members therefore breaks typed callers while dynamic
    /// callers keep working.
    /// </summary>
    [ComImport, Guid("6C37E2AE-6FE5-4A58-9D36-5D96DD1523EA"), TypeLibType((short) 4160)]
    public interface IADLibFolder1 : IADLibFolder {
        /// <summary>
        /// Parent and Root come back as IDispatch, so the caller gets a late-bound object and must
        /// cast it to whatever interface it expects.
        /// </summary>
        [DispId(1)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(1)] get; }

        [DispId(2)]
        object Root { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(2)] get; }

        /// <summary>
        /// Type is read-only, while ResultLevel further down has both a getter and an [In] setter
        /// that go to the same DispId.
        /// </summary>
        [DispId(100)]
        ElementType Type { [DispId(100)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(101)]
        ResultLevel ResultLevel { [DispId(101)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(101)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(102)]
        bool Protected { [DispId(102)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(104)]
        bool IsLibraryElement { [DispId(104)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// The BStr marshaling turns the server's BSTR into a managed string and frees the native
        /// copy, so the caller has no native memory to release.
        /// </summary>
        [DispId(107)]
        string HierarchyName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(107)] get; }

        [DispId(108)]
        string IconPath { [DispId(108)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(109)]
        string StateIconPath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(109)] get; }

        [DispId(200)]
        string Name { [DispId(200)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] [DispId(200)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(400)]
        string Author { [DispId(400)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(400)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }

        [DispId(402)]
        bool IsCollapsed { [DispId(402)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(402)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// The COM DATE values behind CreationDate and ModificationDate are marshaled as
        /// System.DateTime. Both properties are read-only.
        /// </summary>
        [DispId(403)]
        System.DateTime CreationDate { [DispId(403)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(404)]
        System.DateTime ModificationDate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(404)] get; }

        [DispId(406)]
        string Description { [DispId(406)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [DispId(406)] set; }

        [DispId(407)]
        bool IsEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(407)] get; [DispId(407)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// SubBlocks and DataObjects return COM interface pointers, typed as these collection
        /// interfaces, for the folder's child blocks and data objects.
        /// </summary>
        [DispId(0xbb8)]
        AUDReadOnlyBlocks SubBlocks { [DispId(0xbb8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0xbb9)]
        AUDReadOnlyDataObjects DataObjects { [DispId(0xbb9)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
 
namespace torneTec.TAMAutomation {
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IADLibraries restates GetEnumerator and Item even though it derives from IADNamedCollection.
    /// A ComImport interface does not inherit its base's vtable layout, so slots the server expects
    /// must be declared again in order.
    /// </summary>
    [ComImport, TypeLibType((short) 4160), Guid("F253075D-AA3B-4C14-A4BE-3121BE16A5B5")]
    public interface IADLibraries : IADNamedCollection {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT that is
        /// returned as an IEnumerator, so foreach works and each element arrives as an object that
        /// must be cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Index is marshaled as a VARIANT, so any boxed value passes through unchanged, and the
        /// server decides which values it accepts.
        /// </summary>
        [DispId(0xce4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IADAbstractLibFolder Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
 
namespace torneTec.TAMAutomation {
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IADLibraries1 puts the two inherited members first, then adds Import, Load, CloseAll,
    /// SaveAll and Create after them. Inserting a member anywhere in this list shifts every later
    /// slot.
    /// </summary>
    [ComImport, TypeLibType((short) 4160), Guid("D8C160CE-512E-40FB-8B52-D2F42CF64BB5")]
    public interface IADLibraries1 : IADLibraries {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(0xce4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IADAbstractLibFolder Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// C# bakes the default values into each call site. Omitting the trailing arguments sends
        /// adZip, adCancel and false, and changing a default here affects only callers that are
        /// recompiled.
        /// </summary>
        [DispId(0xce5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADAbstractLibFolder Import([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] FileFormats FileFormatsVal = FileFormats.adZip, [In] FileOptions OptionsVal = FileOptions.adCancel, [In] bool boolManuelUpdateConfirmation = false);
        /// <summary>
        /// Load takes a library name rather than a file path and returns the same folder interface
        /// as Import and Create.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0xce6)]
        IADAbstractLibFolder Load([In, MarshalAs(UnmanagedType.BStr)] string LibName, [In] bool boolManuelUpdateConfirmation = false);
        /// <summary>
        /// Like every method here without PreserveSig, a failing HRESULT from CloseAll or SaveAll
        /// surfaces as an exception instead of a return value.
        /// </summary>
        [DispId(0xce7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xce8)]
        void SaveAll();
        /// <summary>
        /// Create uses adCancel for its options when the caller passes none, the same default that
        /// Import uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xce9)] [return: MarshalAs(UnmanagedType.Interface)]
        IADAbstractLibFolder Create([In, MarshalAs(UnmanagedType.BStr)] string LibName, [In] FileOptions OptionsVal = FileOptions.adCancel);
    }
}
 
namespace torneTec.TAMAutomation {
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IADList adds only CreateSubItem, which takes and returns a VARIANT, so the sub-item passed
    /// in and the result are untyped objects.
    /// </summary>
    [ComImport, TypeLibType((short) 4160), Guid("2E20DBE6-75FA-4DF9-B149-E04AE1AA6F4F")]
    public interface IADList : IADIndexedCollectionBase {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x200e)]
        object CreateSubItem([In, MarshalAs(UnmanagedType.Struct)] object SubItem);
    }
}
 
namespace torneTec.TAMAutomation {
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declaration order and DispIds do not match here. Insert (0x20d5) comes after SetItem
    /// (0x20d6), and IndexOf (0x2774) comes first. Vtable order follows the declarations and
    /// dispatch follows the DispIds, so neither may be "tidied" independently.
    /// </summary>
    [ComImport, TypeLibType((short) 4160), Guid("46AD57A3-2AAF-45EB-9A42-E1F906738A51")]
    public interface IADListValue : IADIndexedCollectionValue {
        /// <summary>
        /// IndexOf searches by value, while RemoveAt, GetItem, SetItem and Insert take a
        /// zero-or-higher int position. Remove deletes by value and RemoveAt by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2774)]
        int IndexOf([In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x20d0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x20d1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        [DispId(0x20d2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x20d3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAt([In] int Index);
        /// <summary>
        /// GetItem and SetItem pass items as VARIANTs, so a value read out keeps whatever type the
        /// server stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x20d4)]
        object GetItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20d6)]
        void SetItem([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20d5)]
        void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object NewValue);
    }
}
 
namespace torneTec.TAMAutomation {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Select and DeSelect return a bool taken from the method's retval. For COM interface methods
    /// the default marshaling of bool is VARIANT_BOOL, and a failing HRESULT throws instead of
    /// returning false.
    /// </summary>
    [ComImport, TypeLibType((short) 4160), Guid("CF7A9536-B293-48B4-B831-E31F0C718D58")]
    public interface IADMC3Project : IADMC3DataObject {
        [DispId(0x2afc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Select();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2afd)]
        bool DeSelect();
    }
}
 
namespace torneTec.TAMAutomation {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Connect and Disconnect follow the same pattern: a VARIANT_BOOL result, with a failing
    /// HRESULT raised as an exception.
    /// </summary>
    [ComImport, TypeLibType((short) 4160), Guid("588C351D-63B9-4D14-964D-0504A6D60852")]
    public interface IADMC3System : IADMC3DataObject {
        [DispId(0x2a99), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Connect();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a9a)]
        bool Disconnect();
    }
}
 
namespace torneTec.TAMAutomation {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// IADMatlab adds only Open and Close, each returning a bool retval, on top of its base
    /// interface's members.
    /// </summary>
    [ComImport, Guid("6F7C0833-3AA8-4006-8CCA-D56B90108081"), TypeLibType((short) 4160)]
    public interface IADMatlab : IADConvertableBase {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a98)]
        bool Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a99)]
        bool Close();
    }
}
 
namespace torneTec.TAMAutomation {
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Because IADNamedCollection also extends IEnumerable, this GetEnumerator implements
    /// IEnumerable.GetEnumerator, so foreach works directly on any derived collection wrapper.
    /// </summary>
    [ComImport, Guid("59D3C8E0-8C6D-45FB-B9B5-A79EF02D620B"), TypeLibType((short) 4160)]
    public interface IADNamedCollection : IADObject, IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
 
namespace torneTec.TAMAutomation {
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The new modifier hides the base GetEnumerator while keeping it at the first slot of this
    /// interface's own vtable. Remove takes a VARIANT index at DispId 600, and RemoveAll takes no
    /// argument.
    /// </summary>
    [ComImport, Guid("9BDCEAC0-F800-4C5D-AACA-4FC1D8D317BF"), TypeLibType((short) 4160)]
    public interface IADNamedRemoveCollection : IADNamedCollection {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(600)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x259), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll();
    }
}
 
namespace torneTec.TAMAutomation {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// TypeLibType 0x100 is FOleAutomation, and InterfaceIsIUnknown means there is no IDispatch and
    /// no DispIds. Every member is reached only by vtable slot in the order declared, so this order
    /// must match the server's layout exactly, and dynamic or late-bound calls cannot reach it.
    /// </summary>
    [ComImport, TypeLibType((short) 0x100), Guid("F25655FB-65F0-4545-B786-6C715FA5BBEB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IADObjectInternal {
        /// <summary>
        /// put_Parent and put_Root are declared as plain methods rather than property setters, so
        /// callers invoke them directly. Each passes an IDispatch pointer to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void put_Parent([In, MarshalAs(UnmanagedType.IDispatch)] object Parent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void put_Root([In, MarshalAs(UnmanagedType.IDispatch)] object Root);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveFromList([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// The name is passed as a BSTR by reference, and the int index comes back as the retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetIndexByName([In, MarshalAs(UnmanagedType.BStr)] ref string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetElementId();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEventSetName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnModified([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [In, MarshalAs(UnmanagedType.Struct)] object varAttribValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAdd([In] int lNewId, [In] int iPos, [In, MarshalAs(UnmanagedType.BStr)] string bstrCollectionType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRemove([In] int lNewId, [In, MarshalAs(UnmanagedType.BStr)] string bstrCollectionType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetIndexById([In] int lElementId);
        /// <summary>
        /// FindBlockInCollection returns two interface pointers through out parameters, so the
        /// caller receives both a block and a data object from one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FindBlockInCollection([In] int iCollType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDoorsId, [MarshalAs(UnmanagedType.Interface)] out AUDBlock pVal, [MarshalAs(UnmanagedType.Interface)] out AUDDataObject pDOBVal);
        /// <summary>
        /// FindDOBInCollection takes the same kind of string ID but returns only the data object,
        /// as a retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AUDDataObject FindDOBInCollection([In, MarshalAs(UnmanagedType.BStr)] string bstrDoorsId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCreatedReports();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetElementIdForKeyError();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetElementAndSubSystemsAsDeleted();
        /// <summary>
        /// Raise_Events passes its index and value as VARIANTs alongside a collection base pointer.
        /// Without [In] or [Out], by-value parameters are still marshaled inward only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Raise_Events([MarshalAs(UnmanagedType.BStr)] string bstrEvent, [MarshalAs(UnmanagedType.Interface)] IADIndexedCollectionValueBase pBase, [MarshalAs(UnmanagedType.Struct)] object Index, [MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// GetRootElement hands back the IADIndexedCollectionValueBase interface, the same type
        /// that Raise_Events accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        IADIndexedCollectionValueBase GetRootElement();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReleaseCallbackObject();
    }
}
 
namespace torneTec.TAMAutomation {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// IADProject extends IADExecutionFolder with execution, synchronization, persistence and close
    /// operations. Execute returns an AUDResult interface for the run it starts.
    /// </summary>
    [Guid("DDE3ACA4-0DDA-476A-9499-97963B1B762A"), ComImport, TypeLibType((short) 4160)]
    public interface IADProject : IADExecutionFolder {
        /// <summary>
        /// Both BStr parameters of Execute are marked Optional, so C# callers may leave out the
        /// execution name and the description.
        /// </summary>
        [DispId(0xa28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AUDResult Execute([In, Optional, MarshalAs(UnmanagedType.BStr)] string ExecutionName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Description);
        [DispId(0xa2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Synchronize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa8c)]
        void Save();
        /// <summary>
        /// Export and SaveAs mark FileOptions as Optional but give no default value, unlike Import
        /// and Create on IADLibraries1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa8d)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string ZipFileName, [In, Optional] FileOptions OptionsVal);
        [DispId(0xa8e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string NewFileName, [In, Optional] FileOptions OptionsVal);
        /// <summary>
        /// Close takes no arguments and returns nothing, so a failure shows up only as an exception
        /// from the failing HRESULT.
        /// </summary>
        [DispId(0xa90), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();
    }
}
