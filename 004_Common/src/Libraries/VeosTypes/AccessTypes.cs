namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    ///   How far a client restricts the access of the other clients to the simulator kernel.
    ///   ReadOnly: the others may only read; Exclusive: the others may do nothing.
    /// </summary>
    public enum AccessLevel
    {
        None,
        ReadOnly,
        Exclusive
    }

    /// <summary>
    ///   Identifies a client of the simulator kernel.
    /// </summary>
    public interface IClientInfo
    {
        string HostName { get; }

        string Password { get; }

        uint ProcessId { get; }

        string ProcessName { get; }

        uint ThreadId { get; }

        string WinUserAccountName { get; }

        byte[] NetworkId { get; }

        uint[] HostId { get; }
    }
}
