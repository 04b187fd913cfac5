/*
 * Declares a dual COM interface for an indexed tuple collection that can create sub-items.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("86246714-4E2C-4B6B-9FC0-1289D9DFD2E1")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IADTuple : IADIndexedCollectionBase
    {
        /// <summary>
        /// The argument and the result are both marshaled as VARIANTs, so callers cast the returned
        /// object themselves.
        /// </summary>
        [DispId(8206)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreateSubItem([In][MarshalAs(UnmanagedType.Struct)] object SubItem);
    }
}
