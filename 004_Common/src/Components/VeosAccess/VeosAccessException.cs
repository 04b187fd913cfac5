/*
 * Exception hierarchy raised by this component; catching VeosAccessException also catches the
 * restriction and connection subtypes.
 */
using System;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    public class VeosAccessException : Exception
    {
        public VeosAccessException(String message) : base(message)
        {
        }
    }

    /// <summary>
    /// Raised by the kernel client when the service returns an AccessRestrictionFailed fault.
    /// </summary>
    public class VeosAccessRestrictionException : VeosAccessException
    {
        public VeosAccessRestrictionException(String message) : base(message)
        {
        }
    }

    public class VeosConnectionException : VeosAccessException
    {
        public VeosConnectionException(String message): base(message)
        {
        }
    }
}
