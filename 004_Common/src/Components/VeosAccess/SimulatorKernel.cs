/*
 * Exposes the simulator kernel to the rest of the component as one eagerly created singleton. It
 * hands out the Simulation and Stimulation singletons and reads the message and resource path from
 * ServerAccess. Access-level queries and changes go to the kernel service through
 * ConnectionManager's client. Messages pushed by the server arrive through OnMessageOccurred from
 * the callback class and are re-raised as the MessageOccurred event.
 */
using System;
using torneTec.Veos.Common.Components.VeosAccess.Access;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    internal class SimulatorKernel : ISimulatorKernel
    {
        private const Boolean DEBUG = false;
        /// <summary>
        /// Created at type initialization, so the constructor's reads of the Simulation and
        /// Stimulation singletons happen before any caller sees this instance.
        /// </summary>
        private static SimulatorKernel instance = new SimulatorKernel();

        private SimulatorKernel()
        {
            Simulation = torneTec.Veos.Common.Components.VeosAccess.Simulation.Instance;
            Stimulation = torneTec.Veos.Common.Components.VeosAccess.Stimulation.Instance;
        }

        public static SimulatorKernel Instance
        {
            get
            {
                return instance;
            }
        }

        public event SubmitMessageEventHandler MessageOccurred;

        public ISimulation Simulation { get; private set; }

        public IStimulation Stimulation { get; private set; }

        public String PathToMsgResFiles
        {
            get
            {
                return ServerAccess.Instance.PathToMsgResFiles;
            }
        }

        public Boolean RestrictAccess(AccessLevel accessLevel)
        {
            return ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.RestrictAccess(accessLevel));
        }

        public void UnrestrictAccess()
        {
            // Unrestricting means requesting AccessLevel.None; the Boolean answer from the service
            // is discarded.
            RestrictAccess(AccessLevel.None);
        }

        public AccessLevel GetCurrentAccessLevel()
        {
            return ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.GetAccessLevel());
        }

        /// <summary>
        /// Called from the WCF callback thread; when no handler is subscribed the message is
        /// dropped.
        /// </summary>
        internal void OnMessageOccurred(IOffSimRawMessage message, OffSimMessageType messageType)
        {
            // Any exception from a handler is swallowed so the callback returns normally to WCF; a
            // throwing handler still stops the handlers after it in the invocation list.
            try
            {
                if (MessageOccurred != null)
                {
                    MessageOccurred(message, messageType);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
