/*
 * Checks the converters between .NET values and Python objects by running them inside an embedded
 * CPython interpreter and comparing the Python repr of each result with expected text. The
 * Interpreter class starts CPython once and releases the global interpreter lock, and every test
 * that touches Python objects goes through Run or Repr so the lock is held for the whole call. Two
 * tests need no interpreter: one reaches the private error formatter through reflection, and one
 * checks a static flag that resets itself after a single read.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ASAM.HILAPI.Implementation;
using ASAM.HILAPI.Interfaces.Common.Capturing;
using ASAM.HILAPI.Interfaces.Common.Enum;
using ASAM.HILAPI.Interfaces.Common.Signal.Enum;
using ASAM.HILAPI.Interfaces.MAPort.Stimulus.Enum;
using Python;
using Xunit;

namespace DynamicPythonLibrary.Tests
{
    // Starts the interpreter as Python does before it loads the extension, and holds its global lock around each call.
    static class Interpreter
    {
        const string Lib = "libpython3.11.so.1.0";

        [DllImport(Lib)] static extern void Py_InitializeEx(int initsigs);
        [DllImport(Lib)] static extern IntPtr PyEval_SaveThread();
        [DllImport(Lib)] static extern int PyGILState_Ensure();
        [DllImport(Lib)] static extern void PyGILState_Release(int state);
        [DllImport(Lib)] static extern IntPtr PyObject_Repr(IntPtr obj);
        [DllImport(Lib)] static extern IntPtr PyUnicode_AsUTF8(IntPtr obj);

        static Interpreter()
        {
            // Passing 0 skips installing Python's signal handlers, so the test host keeps its own.
            Py_InitializeEx(0);
            // Initialization leaves the lock held by this thread; releasing it here lets
            // PyGILState_Ensure take it later from whatever thread xUnit runs a test on.
            PyEval_SaveThread();
        }

        public static T Run<T>(Func<T> call)
        {
            int state = PyGILState_Ensure();
            try
            {
                return call();
            }
            finally
            {
                // Released in finally so a failed assertion inside the call still gives the lock
                // back; otherwise the next test would block.
                PyGILState_Release(state);
            }
        }

        // The Python repr of the object the call creates.
        public static string Repr(Func<IntPtr> create)
        {
            return Run(() =>
            {
                IntPtr obj = create();
                // A null pointer is how the C API reports a failed creation, so the test fails
                // here before repr is asked of nothing.
                Assert.NotEqual(IntPtr.Zero, obj);
                // PyUnicode_AsUTF8 returns a buffer owned by the repr string; on Linux
                // PtrToStringAnsi reads it as UTF-8, which the dictionary test needs for its
                // non-ASCII character.
                return Marshal.PtrToStringAnsi(PyUnicode_AsUTF8(PyObject_Repr(obj)));
            });
        }
    }

    public class PythonConverterTests
    {
        [Fact]
        public void ConvertersGivePythonNumbersHoldingTheValue()
        {
            Assert.Equal("-7", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetlongToPylong(-7)));
            Assert.Equal("2.5", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetDoubleToPyDouble(2.5)));
            // The Int64 and UInt64 extremes check that no value is cut off or given the wrong sign
            // on its way into Python.
            Assert.Equal("-9223372036854775808", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetInt64ToPyInt64(long.MinValue)));
            Assert.Equal("18446744073709551615", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetUInt64ToPyUInt64(ulong.MaxValue)));
            Assert.Equal("2147483647", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetInt32ToPyInt32(int.MaxValue)));
        }

        [Fact]
        public void EnumConvertersGivePythonIntsOfTheValue()
        {
            // Plain numbers are cast into the enums, so the converters must pass the underlying
            // integer through whether or not it names a member.
            Assert.Equal("1", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetDataTypeToPyDataType((DataType)1)));
            Assert.Equal("2", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetSignalGeneratorStateToPySignalGeneratorState((SignalGeneratorState)2)));
            Assert.Equal("3", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetDurationUnitToPyDurationUnit((DurationUnit)3)));
            Assert.Equal("4", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetCaptureStateToPyCaptureState((CaptureState)4)));
            Assert.Equal("5", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetSegmentTypesToPySegmentTypes((SegmentTypes)5)));
            Assert.Equal("6", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetOperationTypesToPyOperationTypes((OperationTypes)6)));
            Assert.Equal("7", Interpreter.Repr(() => RenbelixPyDTypeConverter.DotNetInterpolationTypesToPyInterpolationTypes((InterpolationTypes)7)));
        }

        [Fact]
        public void DurationUnitComesBackFromPython()
        {
            // Both conversions create or read Python objects, so the round trip runs inside Run to
            // hold the lock.
            Assert.Equal((DurationUnit)2, Interpreter.Run(() => RenbelixPyDTypeConverter.PyDurationUnitToDotNetDurationUnit(RenbelixPyDTypeConverter.DotNetDurationUnitToPyDurationUnit((DurationUnit)2))));
        }

        [Fact]
        public void DictionaryTakesIntAndStringItems()
        {
            string repr = Interpreter.Repr(() =>
            {
                IntPtr dict = PythonEngine.PyDict_New();
                Assert.True(RenbelixPyDTypeConverter.SetItemInDictionary(dict, "Code", 12));
                Assert.True(RenbelixPyDTypeConverter.SetItemInDictionary(dict, "CodeDescription", "Wert \u00e4"));
                return dict;
            });
            // Python dicts keep insertion order, so the repr lists Code before CodeDescription.
            Assert.Equal("{'Code': 12, 'CodeDescription': 'Wert \u00e4'}", repr);
        }

        [Fact]
        public void ExceptionCodesAreFormattedInHex()
        {
            // GetFormattedErr is private and static, so it is looked up by name through
            // reflection.
            MethodInfo format = typeof(RenbelixExceptionHandler).GetMethod("GetFormattedErr", BindingFlags.Static | BindingFlags.NonPublic);

            string text = (string)format.Invoke(null, new object[] { new HILAPIException(26, "Timeout", 255, "Late") });

            // 26 and 255 come out as 0x1A and 0xFF, in upper-case hexadecimal, with runs of tabs
            // aligning the four labelled lines.
            Assert.Equal("\nCode:\t\t\t\t0x1A\nCodeDescription:\t\tTimeout\nVendorCode:\t\t\t0xFF\nVendorCodeDescription:\t\tLate", text);
        }

        [Fact]
        public void WithoutDotNetHandleHoldsForOneCall()
        {
            Assert.True(RenbelixPyDTypeConverter.DoCreatePyObjectWithOutDotNetHandle());
            // Clearing the flag affects only the next query: that call answers false and puts the
            // flag back to true, as the two following asserts show.
            RenbelixPyDTypeConverter.DoCreateDotNetObject = false;
            Assert.False(RenbelixPyDTypeConverter.DoCreatePyObjectWithOutDotNetHandle());
            Assert.True(RenbelixPyDTypeConverter.DoCreateDotNetObject);
            Assert.True(RenbelixPyDTypeConverter.DoCreatePyObjectWithOutDotNetHandle());
        }
    }
}
