/*
 * Singleton that passes a stimulus variable for one VPU, identified by its Guid, to the kernel
 * service. Any failure reaches the caller as a VeosAccessException, which the client raises.
 */
using System;
using torneTec.Veos.Common.Components.VeosAccess.Access;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    internal class Stimulation : IStimulation
    {
        private static Stimulation instance = new Stimulation();

        private Stimulation()
        {
        }

        public static Stimulation Instance
        {
            get
            {
                return instance;
            }
        }

        public void SetStimulusVariable(Guid vpuId, IStimulusVariable stimulusVariable)
        {
            ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.SetStimulusVariable(vpuId, stimulusVariable));
        }
    }
}
