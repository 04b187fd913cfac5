using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Python
{
    /// <summary>
    /// The Python C-API calls of the extension, bound to the Python 3 runtime library.
    /// Python 2 names are kept and bound to their Python 3 entry points.
    /// The caller holds the interpreter's global lock, as Python does when it calls into the extension.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static class PythonEngine
    {
        internal const string PythonDll = "python3.11";

        // C long is 64 bits wide under Linux, where Mono runs the extension.

        [DllImport(PythonDll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PyLong_FromLong(long lVal);

        [DllImport(PythonDll, EntryPoint = "PyLong_FromLong", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PyInt_FromLong(long lVal);

        [DllImport(PythonDll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PyLong_FromLongLong(long iVal);

        [DllImport(PythonDll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PyLong_FromUnsignedLongLong(ulong uiVal);

        [DllImport(PythonDll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern long PyLong_AsLong(IntPtr pPyObj);

        [DllImport(PythonDll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PyFloat_FromDouble(double dVal);

        [DllImport(PythonDll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PyUnicode_FromString([MarshalAs(UnmanagedType.LPUTF8Str)] string strVal);

        [DllImport(PythonDll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PyDict_New();

        [DllImport(PythonDll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int PyDict_SetItemString(IntPtr pPyDict, [MarshalAs(UnmanagedType.LPUTF8Str)] string strKey, IntPtr pPyItem);

        [DllImport(PythonDll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Py_DecRef(IntPtr pPyObj);
    }
}
