namespace torneTec.TAMAutomation {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary xml:lang="en">
    /// <para>A <b>Tuple</b> element in an RCP file that is represented by an 
    /// <see cref="AUDTuple" /> object and its 
    /// <see cref="IADTupleValue" /> object.</para>
    /// </summary>
    /// <remarks>
    /// For accessing values, use methods and properties on the value side, see 
    /// <see cref="Value" /> and
    /// <see cref="IADTupleValue" />. 
    /// </remarks>
    /// <related topic="Specific Data Types"/>
    [
    ComImport,
    ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces("torneTec.TAMAutomation._IADTupleEvents\0torneTec.TAMAutomation._IADElementEvents\0\0"),
    Guid("DCCDA2C6-6FC5-4B93-B90E-B3890E525A60"),
    TypeLibType(TypeLibTypeFlags.FCanCreate)
    ]
    public class AUDTupleClass : IADTuple, AUDTuple, _IADTupleEvents_Event, _IADElementEvents_Event {
            /// <summary>
            /// Subscribing attaches the handler through the COM connection point of
            /// _IADTupleEvents, the first source interface listed on this class. The runtime
            /// supplies the add and remove bodies because the event is extern.
            /// </summary>
            public virtual extern event _IADTupleEvents_OnValueChangedEventHandler OnValueChanged;
            /// <summary>
            /// OnModified comes from the second source interface, _IADElementEvents, so one tuple
            /// reference can take both value and element notifications.
            /// </summary>
            public virtual extern event _IADElementEvents_OnModifiedEventHandler OnModified;
            
            /// <summary xml:lang="en">
            /// <para>Creates a <b>Value</b> sub-element.</para></summary>
            /// <returns xml:lang="en">
            /// <para>A reference to the just created object.</para></returns>
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(8206)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern object CreateSubItem([In, MarshalAs(UnmanagedType.Struct)] object SubItem);
        }
}
