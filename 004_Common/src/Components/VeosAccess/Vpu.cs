/*
 * Holds a local snapshot of one VPU's properties, copied from another IVpuProperties when the
 * object is built. Reading any property never contacts the server. All properties are fixed after
 * construction except Drift and Offset. Their setters first send the new value to the kernel
 * service as a VPU setting and only then update the cached copy.
 */
using System;
using torneTec.Veos.Common.Components.VeosAccess.Access;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    internal class Vpu : IVpuProperties
    {
        /// <summary>
        /// Cached values returned by the Drift and Offset getters; they change only through the
        /// setters below, after the service accepts the value.
        /// </summary>
        private Double drift;
        private Double offset;

        public Vpu(IVpuProperties vpuProperties)
        {
            Id = vpuProperties.Id;
            ApplicationId = vpuProperties.ApplicationId;
            Hash = vpuProperties.Hash;
            Name = vpuProperties.Name;
            Author = vpuProperties.Author;
            Description = vpuProperties.Description;
            BuildTime = vpuProperties.BuildTime;
            XcpPort1 = vpuProperties.XcpPort1;
            XcpPort2 = vpuProperties.XcpPort2;
            HasXcp = vpuProperties.HasXcp;
            HasDsDaq = vpuProperties.HasDsDaq;
            HasMotionService = vpuProperties.HasMotionService;
            HasRtt = vpuProperties.HasRtt;
            SerialComPortId = vpuProperties.SerialComPortId;
            BaudRate = vpuProperties.BaudRate;
            drift = vpuProperties.Drift;
            offset = vpuProperties.Offset;
        }

        public Guid Id { get; private set; }

        public UInt32 ApplicationId { get; private set; }

        public String Hash { get; private set; }

        public String Name { get; private set; }

        public String Author { get; private set; }

        public String Description { get; private set; }

        public DateTime BuildTime { get; private set; }

        public UInt16 XcpPort1 { get; private set; }

        public UInt16 XcpPort2 { get; private set; }

        public Boolean HasXcp { get; private set; }

        public Boolean HasDsDaq { get; private set; }

        public UInt32 BaudRate { get; private set; }

        public Boolean HasRtt { get; private set; }

        public Boolean HasMotionService { get; private set; }

        public UInt32 SerialComPortId { get; private set; }

        public Double Drift
        {
            get
            {
                return drift;
            }

            set
            {
                // If WcfAction throws, the next line is skipped, so a failed push of, say, 0.5
                // leaves Drift at its previous value.
                ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.SetVpuSetting(Id, VpuSetting.Drift, value));
                drift = value;
            }
        }

        public Double Offset
        {
            get
            {
                return offset;
            }

            set
            {
                // Follows the same order as Drift: the local offset changes only after the service
                // call returns without throwing.
                ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.SetVpuSetting(Id, VpuSetting.Offset, value));
                offset = value;
            }
        }
    }
}
