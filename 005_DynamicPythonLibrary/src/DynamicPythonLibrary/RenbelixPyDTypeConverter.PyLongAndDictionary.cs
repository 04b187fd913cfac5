/*
 * Puts an int or a string into a Python dictionary under a string key by creating a new Python
 * object and passing it to SetNewItemInDictionary, and reads a Python int back as an int.
 */
using System;
using Python;

internal partial class RenbelixPyDTypeConverter
{
    public static int PyLongToDotNetLong(IntPtr pPySrc)
    {
        return (int)PythonEngine.PyLong_AsLong(pPySrc);
    }

    public static bool SetItemInDictionary(IntPtr pPyDict, string strKey, int lVal)
    {
        return SetNewItemInDictionary(pPyDict, strKey, DotNetlongToPylong(lVal));
    }

    public static bool SetItemInDictionary(IntPtr pPyDict, string strKey, string strVal)
    {
        return SetNewItemInDictionary(pPyDict, strKey, PythonEngine.PyUnicode_FromString(strVal));
    }

    static bool SetNewItemInDictionary(IntPtr pPyDict, string strKey, IntPtr pPyItem)
    {
        if (pPyItem == IntPtr.Zero)
        {
            return false;
        }
        // PyDict_SetItemString returns 0 on success and takes its own reference to the value, so
        // the reference from creating the item is released whether or not the store worked.
        bool bSuccess = PythonEngine.PyDict_SetItemString(pPyDict, strKey, pPyItem) == 0;
        PythonEngine.Py_DecRef(pPyItem);
        return bSuccess;
    }
}
