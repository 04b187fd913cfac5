// Stands in for the ASAM HIL API interface and implementation assemblies (ASAM.HILAPI.Interfaces,
// ASAM.HILAPI.Implementation): the enums and the exception interface the Python extension converts.
using System;

namespace ASAM.HILAPI.Interfaces.Common.Enum
{
    /// <summary>
    /// These enums declare no members, unlike the ASAM HIL API ones, so ToString on any of their
    /// values gives only the number.
    /// </summary>
    public enum DataType { }
}

namespace ASAM.HILAPI.Interfaces.MAPort.Stimulus.Enum
{
    public enum SignalGeneratorState { }
}

namespace ASAM.HILAPI.Interfaces.Common.Capturing
{
    public enum DurationUnit { }

    public enum CaptureState { }
}

namespace ASAM.HILAPI.Interfaces.Common.Signal.Enum
{
    public enum SegmentTypes { }

    public enum OperationTypes { }

    public enum InterpolationTypes { }
}

namespace ASAM.HILAPI.Interfaces.Common.Error
{
    public interface IHILAPIException
    {
        int Code { get; }
        string CodeDescription { get; }
        int VendorCode { get; }
        string VendorCodeDescription { get; }
    }
}

namespace ASAM.HILAPI.Implementation
{
    public class HILAPIException : Exception, ASAM.HILAPI.Interfaces.Common.Error.IHILAPIException
    {
        public HILAPIException(int code, string codeDescription, int vendorCode, string vendorCodeDescription) : base(codeDescription)
        {
            Code = code;
            CodeDescription = codeDescription;
            VendorCode = vendorCode;
            VendorCodeDescription = vendorCodeDescription;
        }

        public int Code { get; }
        public string CodeDescription { get; }
        public int VendorCode { get; }
        public string VendorCodeDescription { get; }
    }
}
