/*
 * Builds Python-side forms of HIL API error details. One is a dictionary with the four fields
 * Code, CodeDescription, VendorCode and VendorCodeDescription, filled through
 * RenbelixPyDTypeConverter.SetItemInDictionary. The other is a tab-aligned text block that shows
 * both numeric codes in hex.
 */
using System;
using Python;

internal class RenbelixExceptionHandler
{
    unsafe static IntPtr CreateExceptionDict(int lCode, string strCodeDescription, int lVendorCode, string strVendorCodeDescription, ref Boolean bSuccess)
    {
        IntPtr PyDict = new IntPtr(0);
        bSuccess = false;

        PyDict = PythonEngine.PyDict_New();
        if (PyDict != IntPtr.Zero)
        {
            // Items are added in order, and the chain stops at the first failed insert. bSuccess
            // becomes true only when all four succeed, yet the pointer is returned whenever
            // PyDict_New gave one, so callers must check bSuccess as well as a non-zero result.
            if (RenbelixPyDTypeConverter.SetItemInDictionary(PyDict, "Code", lCode))
            {
                if (RenbelixPyDTypeConverter.SetItemInDictionary(PyDict, "CodeDescription", strCodeDescription))
                {
                    if (RenbelixPyDTypeConverter.SetItemInDictionary(PyDict, "VendorCode", lVendorCode))
                    {
                        bSuccess = RenbelixPyDTypeConverter.SetItemInDictionary(PyDict, "VendorCodeDescription", strVendorCodeDescription);
                    }
                }
            }
        }

        return PyDict;
    }

    static string GetFormattedErr(ASAM.HILAPI.Interfaces.Common.Error.IHILAPIException iHilEx)
    {
        string strMessageText = "";
        if (null != iHilEx)
        {
            // Codes print as uppercase hex, for example Code 255 gives "0xFF"; a null exception
            // yields an empty string.
            strMessageText = string.Format("\nCode:\t\t\t\t0x{0:X}\nCodeDescription:\t\t{1}\nVendorCode:\t\t\t0x{2:X}\nVendorCodeDescription:\t\t{3}", iHilEx.Code, iHilEx.CodeDescription, iHilEx.VendorCode, iHilEx.VendorCodeDescription);
        }
        return strMessageText;
    }

    unsafe static IntPtr GetSpecificExceptionObject(Exception ex)
    {
        Python2cs pCreator = new Python2cs();
        IntPtr PyObj = new IntPtr(0);
                       
        return PyObj;
    }
}
