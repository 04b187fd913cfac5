/*
 * Embeds the Python interpreter through P/Invoke, turns .NET numbers and dictionary entries into
 * Python objects with the converter and prints their Python repr. It then uses the class factory
 * to find a type by name in an assembly file and build an instance from constructor arguments.
 */
using System;
using System.Runtime.InteropServices;
using ASAM.HILAPI.Implementation;

namespace torneTec.Examples
{
    static partial class Program
    {
        // The host's part: Python's own interpreter, which loads the extension and calls into it.
        const string PythonLibrary = "libpython3.11.so.1.0";

        [DllImport(PythonLibrary)]
        static extern void Py_InitializeEx(int initsigs);

        [DllImport(PythonLibrary)]
        static extern IntPtr PyObject_Repr(IntPtr obj);

        [DllImport(PythonLibrary)]
        static extern IntPtr PyUnicode_AsUTF8(IntPtr obj);

        /// <summary>
        /// Asks Python for the object's repr string and copies its UTF-8 buffer into a .NET string.
        /// </summary>
        static string Repr(IntPtr obj)
        {
            return Marshal.PtrToStringAnsi(PyUnicode_AsUTF8(PyObject_Repr(obj)));
        }

        static int Python()
        {
            // Must run before any other Python call here; passing 0 skips installing Python's
            // signal handlers.
            Py_InitializeEx(0);
            Console.WriteLine("int     " + Repr(RenbelixPyDTypeConverter.DotNetlongToPylong(42)));
            Console.WriteLine("double  " + Repr(RenbelixPyDTypeConverter.DotNetDoubleToPyDouble(0.25)));
            // ulong.MaxValue, 18446744073709551615, is beyond the range of long, so this exercises
            // the unsigned path.
            Console.WriteLine("uint64  " + Repr(RenbelixPyDTypeConverter.DotNetUInt64ToPyUInt64(ulong.MaxValue)));
            // The global:: prefix is needed because inside Program the bare name Python resolves
            // to the Python method, not the namespace.
            IntPtr dict = global::Python.PythonEngine.PyDict_New();
            RenbelixPyDTypeConverter.SetItemInDictionary(dict, "Code", 7);
            RenbelixPyDTypeConverter.SetItemInDictionary(dict, "CodeDescription", "Timeout");
            Console.WriteLine("dict    " + Repr(dict));

            var factory = new RenbelixHilApiClassFactory();
            Type type = factory.GetClassType(typeof(HILAPIException).Assembly.Location, "HILAPIException");
            // The cast throws InvalidCastException if the factory returns an object of another
            // type.
            var created = (HILAPIException)factory.CreateObject(type, new object[] { 7, "Timeout", 1, "no answer" });
            Console.WriteLine("created " + type.FullName + " (Code " + created.Code + ", " + created.CodeDescription + ")");
            return 0;
        }
    }
}
