namespace torneTec.Veos.Common.Libraries.WcfTypes
{
    public enum OffSimFaultType
    {
        General,
        AccessRestrictionFailed,
        InvalidState,
        InvalidArgument
    }

    /// <summary>
    ///   The detail of a fault of the simulator kernel service.
    /// </summary>
    public class OffSimFault
    {
        public OffSimFaultType Type { get; set; }

        public string Message { get; set; }
    }
}
