/*
 * Converts .NET values into Python object handles by calling the matching PythonEngine creation
 * functions. It also holds a process-wide flag that controls whether a .NET handle goes with a
 * created Python object. Enumerations go to Python as their underlying integer, and the one
 * reverse conversion casts a Python integer back to DurationUnit.
 */
using System;
using Python;

internal partial class RenbelixPyDTypeConverter
{
    static public Boolean DoCreateDotNetObject = true;

    /// <summary>
    /// Reads and re-arms a one-shot flag: if DoCreateDotNetObject was set false, this returns false
    /// once and sets the flag back to true, so the next call returns true. When the flag is already
    /// true, it just returns true.
    /// </summary>
    static public bool DoCreatePyObjectWithOutDotNetHandle()
    {
        Boolean bDoCreateOutObjHandle = true;

        if (false == DoCreateDotNetObject)
        {
            DoCreateDotNetObject = true;
            bDoCreateOutObjHandle = false;
        }

        return bDoCreateOutObjHandle;
    }

    public unsafe static IntPtr DotNetlongToPylong(int lVal)
    {
        return PythonEngine.PyLong_FromLong(lVal);
    }  

    public unsafe static IntPtr DotNetDoubleToPyDouble(double dVal)
    {
        return PythonEngine.PyFloat_FromDouble(dVal);
    }
	
    public unsafe static IntPtr DotNetInt64ToPyInt64(ValueType iInt64)
    {
        // The ValueType must box exactly a long; unboxing a boxed int or any other type throws
        // InvalidCastException, and the same holds for ulong and int in the sibling methods.
        return PythonEngine.PyLong_FromLongLong((long)iInt64);
    }

    public unsafe static IntPtr DotNetUInt64ToPyUInt64(ValueType uiInt64)
    {
        return PythonEngine.PyLong_FromUnsignedLongLong((ulong)uiInt64);
    }

    public unsafe static IntPtr DotNetDataTypeToPyDataType (ASAM.HILAPI.Interfaces.Common.Enum.DataType RetVal)
    {
        // An enum member is sent as its integer, so a member with value 3 becomes Python int 3 and
        // Python receives no member name.
        return PythonEngine.PyLong_FromLong((int)RetVal);
    }

    public unsafe static IntPtr DotNetInt32ToPyInt32(ValueType iInt32)
    {
        return PythonEngine.PyInt_FromLong((int)iInt32);
    }

    public unsafe static IntPtr DotNetSignalGeneratorStateToPySignalGeneratorState(ASAM.HILAPI.Interfaces.MAPort.Stimulus.Enum.SignalGeneratorState RetVal)
    {
        return PythonEngine.PyLong_FromLong((int)RetVal);
    }

    public unsafe static IntPtr DotNetDurationUnitToPyDurationUnit (ASAM.HILAPI.Interfaces.Common.Capturing.DurationUnit RetVal)
    {
        return PythonEngine.PyLong_FromLong((int)RetVal);
    }

    public unsafe static IntPtr DotNetCaptureStateToPyCaptureState (ASAM.HILAPI.Interfaces.Common.Capturing.CaptureState retVal)
    {
        return PythonEngine.PyLong_FromLong((int)retVal);
    }

    public unsafe static IntPtr DotNetSegmentTypesToPySegmentTypes (ASAM.HILAPI.Interfaces.Common.Signal.Enum.SegmentTypes RetVal)
    {
        return PythonEngine.PyLong_FromLong((int)RetVal);
    }

    public unsafe static IntPtr DotNetOperationTypesToPyOperationTypes (ASAM.HILAPI.Interfaces.Common.Signal.Enum.OperationTypes RetVal)
    {
        return PythonEngine.PyLong_FromLong((int)RetVal);
    }

    public unsafe static IntPtr DotNetInterpolationTypesToPyInterpolationTypes (ASAM.HILAPI.Interfaces.Common.Signal.Enum.InterpolationTypes RetVal)
    {
        return PythonEngine.PyLong_FromLong((int)RetVal);
    }

    public unsafe static ASAM.HILAPI.Interfaces.Common.Capturing.DurationUnit PyDurationUnitToDotNetDurationUnit(IntPtr pPySrc) 
    {
        // The integer is cast without a range check, so a value with no defined DurationUnit
        // member still yields that numeric enum value.
        return (ASAM.HILAPI.Interfaces.Common.Capturing.DurationUnit)PyLongToDotNetLong(pPySrc);
    }
}
