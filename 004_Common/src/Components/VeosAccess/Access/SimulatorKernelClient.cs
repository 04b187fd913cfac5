/*
 * Carries calls and notifications between this process and the simulator kernel service over a
 * duplex WCF channel. Incoming server notifications reach the callback class, which forwards each
 * one unchanged to a process-wide singleton: raw messages go to SimulatorKernel, VPU setting
 * changes go to SimulationSystem, and all simulation lifecycle events go to Simulation. Outgoing
 * calls use the client class, which is bound to a fixed local named-pipe address. Each call first
 * asks ConnectionManager to ensure a connection, then runs the caller's delegate against the
 * service proxy, and turns any failure into a VeosAccessException.
 */
using System;
using System.ServiceModel;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Components.VeosAccess.Access
{
    /// <summary>
    /// ConcurrencyMode.Multiple lets WCF deliver several callbacks at once on different threads,
    /// and UseSynchronizationContext = false keeps them off any UI context, so every forwarding
    /// target below can be entered concurrently.
    /// </summary>
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple,
                        UseSynchronizationContext = false)]
    internal class SimulatorKernelServiceCallback :
        ISimulatorKernelServiceCallback
    {
        private static SimulatorKernelServiceCallback instance;

        private SimulatorKernelServiceCallback()
        {
        }

        /// <summary>
        /// Builds the single instance on first read; the private constructor keeps every caller on
        /// this shared object.
        /// </summary>
        public static SimulatorKernelServiceCallback Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SimulatorKernelServiceCallback();
                }
                return instance;
            }
        }

        public void MessageOccurred(IOffSimRawMessage message, OffSimMessageType messageType)
        {
            SimulatorKernel.Instance.OnMessageOccurred(message, messageType);
        }

        public void SimulationCompleted(SimulationCompletionReason completionReason)
        {
            Simulation.Instance.OnSimulationCompleted(completionReason);
        }

        public void SimulationDownloaded(ISimulationSystemProperties simulationSystemProperties,
            System.Collections.Generic.IList<IVpuProperties> vpuPropertiesList)
        {
            Simulation.Instance.OnSimulationDownloaded(simulationSystemProperties, vpuPropertiesList);
        }

        public void SimulationPaused()
        {
            Simulation.Instance.OnSimulationPaused();
        }

        public void SimulationReseted()
        {
            Simulation.Instance.OnSimulationReseted();
        }

        public void SimulationResumedFromPause()
        {
            Simulation.Instance.OnSimulationResumedFromPause();
        }

        public void SimulationSettingChanged(SimulationSetting changedSetting, object value)
        {
            Simulation.Instance.OnSimulationSettingChanged(changedSetting, value);
        }

        public void SimulationStarted()
        {
            Simulation.Instance.OnSimulationStarted();
        }

        public void SimulationTime(double simulationTime)
        {
            Simulation.Instance.OnSimulationTime(simulationTime);
        }

        public void VpuSettingChanged(Guid vpuId, VpuSetting vpuSetting, object value)
        {
            SimulationSystem.Instance.OnVpuSettingChanged(vpuId, vpuSetting, value);
        }
    }

    internal class SimulatorKernelClient :
        VeosClient<ISimulatorKernelService>
    {
        public SimulatorKernelClient(object callbackInstance) :
            base("net.pipe://localhost/OffSimSimulatorKernel", callbackInstance)
        {
        }

        /// <summary>
        /// Returns whatever the delegate returns from the live proxy; any exception it throws is
        /// translated by HandleException instead of reaching the caller as a raw WCF exception.
        /// </summary>
        public T WcfAction<T>(Func<ISimulatorKernelService, T> action)
        {
            // This runs outside the try block, so an exception from the connection check
            // propagates untranslated.
            ConnectionManager.Instance.EnsureClientIsConnected();
            try
            {
                return action(ServiceInstance);
            }
            catch (Exception exception)
            {
                // HandleException throws on every path, so the caller receives a
                // VeosAccessException rather than the default(T) below.
                HandleException(exception);
            }
            return default(T);
        }

        /// <summary>
        /// Same flow as the generic overload, for service operations with no result.
        /// </summary>
        public void WcfAction(Action<ISimulatorKernelService> action)
        {
            ConnectionManager.Instance.EnsureClientIsConnected();
            try
            {
                action(ServiceInstance);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        /// <summary>
        /// Maps failures to exception types: an OffSimFault of type AccessRestrictionFailed becomes
        /// VeosAccessRestrictionException, any other OffSimFault becomes VeosAccessException
        /// carrying the fault's message, a TimeoutException becomes VeosAccessException("Timeout"),
        /// and anything else becomes VeosAccessException("Error occurred").
        /// </summary>
        private void HandleException(Exception exception)
        {
            if (exception is FaultException<OffSimFault>)
            {
                FaultException<OffSimFault> faultException = (FaultException<OffSimFault>)exception;
                if (faultException.Detail.Type == OffSimFaultType.AccessRestrictionFailed)
                {
                    throw new VeosAccessRestrictionException("AccessRestriction failed");
                }
                throw new VeosAccessException(faultException.Detail.Message);
            }
            if (exception is TimeoutException)
            {
                throw new VeosAccessException("Timeout");
            }
            throw new VeosAccessException("Error occurred");
        }
    }
}
