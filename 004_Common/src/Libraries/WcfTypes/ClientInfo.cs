using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.WcfTypes
{
    /// <summary>
    ///   Identifies a client of the simulator kernel: host, user, process and thread,
    ///   the IPv4 address (NetworkId) and the adapter address with the client kind (HostId).
    /// </summary>
    public class ClientInfo : IClientInfo
    {
        public string HostName { get; set; }

        public string Password { get; set; }

        public uint ProcessId { get; set; }

        public string ProcessName { get; set; }

        public uint ThreadId { get; set; }

        public string WinUserAccountName { get; set; }

        public byte[] NetworkId { get; set; } = new byte[4];

        public uint[] HostId { get; set; } = new uint[2];
    }
}
