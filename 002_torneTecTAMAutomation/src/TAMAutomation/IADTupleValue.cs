/*
 * Declares a dual COM interface for reading a tuple's value by position, in both directions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("0A15C85F-64A7-482B-B940-497C0A3674AB")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IADTupleValue : IADIndexedCollectionValue
    {
        /// <summary>
        /// Returns the position of Value as an int; the argument crosses as a VARIANT.
        /// </summary>
        [DispId(10100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IndexOf([In][MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// GetItem takes an int position and returns that element as a VARIANT.
        /// </summary>
        [DispId(9400)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetItem([In] int Index);
    }
}
