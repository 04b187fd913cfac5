namespace torneTec.TAMAutomation {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary xml:lang="en">
    /// <para>The <b>AUDTestSequence</b> object is used to manage test sequence that can be stimulated for testing 
    /// related to system behavior. The test sequence can cooperate with other ADEXperiments and ADTestLib objects 
    /// (signal generators, evaluators, measure interfaces, etc.) for sequence processing. Some restrictions apply 
    /// when a test sequence is embedded in a simulation model. Refer to the <b>Method details</b> section for more 
    /// information.</para>
    /// </summary>
    /// <remarks>
    /// <para><b>Hierarchy</b></para>
    /// See figure in the parent topic.
    /// <para>For accessing the script language itself, use the method <see cref="IADTestSequence1.Execute" />.</para>
    /// </remarks>
    /// <method_details>One upon a time this object facilitated a functional package to generate signals for a test 
    /// procedure with VEOS with online visualization (FUNC objects) and a test sequencer (ACT objects). Now only TestSequences
    /// in simulation models are integrated, which is fundamentally different. Therefore some (old) functions are 
    /// not available anymore.
    /// <note type="note">Do not instantiate this class from a regular application. Use 
    /// <see cref="AUDTestAutomation.AddTestSequence" /> instead.</note>
    /// <para><b>Restrictions / Limitations</b></para>
    /// <para>The <b>AUDTestSequence</b> object does not support collections, libraries and parameters in Properties 
    /// list. So, <see cref="IADElement.Properties" /> list will not contain any sub-elements. </para>
    /// </method_details>
    /// <related topic="TestAutomation Model">TestAutomation Model</related>
    [
    ComImport,
    ComSourceInterfaces("torneTec.TAMAutomation._IADExecutionFolderEvents\0torneTec.TAMAutomation._IADElementEvents\0\0"),
    TypeLibType(TypeLibTypeFlags.FCanCreate),
    ClassInterface(ClassInterfaceType.None),
    Guid("C3F7D9FB-73F3-4E53-BBDC-17D70EE1A1F0")
    ]
    public class AUDTestSequence1Class : IADTestSequence1, AUDTestSequence1, _IADExecutionFolderEvents_Event, IADTestSequence, _IADElementEvents_Event {
            /// <summary>
            /// Both interfaces listed in ComSourceInterfaces are exposed as events. The list is
            /// separated by \0 and ends with a double \0.
            /// </summary>
            public virtual extern event _IADExecutionFolderEvents_OnExecutionStartedEventHandler OnExecutionStarted;
            public virtual extern event _IADExecutionFolderEvents_OnExecutionFinishedEventHandler OnExecutionFinished;
            public virtual extern event _IADExecutionFolderEvents_OnExecutionProgressEventHandler OnExecutionProgress;
            public virtual extern event _IADElementEvents_OnModifiedEventHandler OnModified;
            
            /// <summary>
            /// ExecutionName and Description are optional BSTRs. The returned AUDResult comes from
            /// the COM object.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(2600)]
            public virtual extern AUDResult Execute([In, Optional, MarshalAs(UnmanagedType.BStr)] string ExecutionName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Description);

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2602)]
            public virtual extern void Synchronize();

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2901)]
            public virtual extern void BreakLink();

            /// <summary>
            /// FileName is required. The format and options arguments may be omitted.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10800)]
            public virtual extern void ExportFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Optional] FileFormats FileFormatsVal, [In, Optional] FileOptions OptionsVal);

            /// <summary>
            /// Explicit IADTestSequence members reach the same COM object as the public ones, so
            /// they behave alike whichever interface is used to call them.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            extern AUDResult IADTestSequence.Execute([In, Optional, MarshalAs(UnmanagedType.BStr)] string ExecutionName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Description);

            [MethodImpl(MethodImplOptions.InternalCall)]
            extern void IADTestSequence.Synchronize();

            [MethodImpl(MethodImplOptions.InternalCall)]
            extern void IADTestSequence.BreakLink();
        }
}
