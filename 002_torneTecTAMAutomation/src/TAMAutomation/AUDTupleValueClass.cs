namespace torneTec.TAMAutomation {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary xml:lang="en">
    /// <para>The <b>Value</b> sub-element of a Tuple.</para>
    /// </summary>
    /// <remarks>
    /// For accessing it, use methods and properties on the value side, see 
    /// <see cref="Value" /> and
    /// <see cref="IADTupleValue" />. 
    /// </remarks>
    /// <related topic="Specific Data Types"/>
    [
    ComImport,
    ClassInterface(ClassInterfaceType.None),
    Guid("7155F5BC-AE72-456A-A584-31616F6F58EA"),
    TypeLibType(TypeLibTypeFlags.FCanCreate)
    ]
    public class AUDTupleValueClass : IADTupleValue, AUDTupleValue {
            
            /// <summary xml:lang="en">
            /// <para>Returns the index in a <b>List</b> where a certain value is located.</para></summary>
            /// <param name="Value" xml:lang="en">Value that is search for in the collection.</param>
            /// <returns xml:lang="en"><para>Index, -1 if not found.</para></returns>
            [DispId(10100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern int IndexOf([In, MarshalAs(UnmanagedType.Struct)] object Value);

            /// <summary xml:lang="en">
            /// <para>Returns a collection item's value with a special index inside a <b>List</b> or <b>Dictionary</b> 
            /// element.</para></summary>
            /// <param name="Index" xml:lang="en"><para>Item index in the range 0 to the collection item count - 1.
            /// </para></param>
            /// <returns xml:lang="en"><para>Value of a collection item.</para></returns>
            [DispId(9400)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            public virtual extern object GetItem([In] int Index);
        }
}
