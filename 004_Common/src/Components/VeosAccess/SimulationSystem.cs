using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Components.VeosAccess.Access;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    /// <summary>
    /// Provides access to a 'simulation system'. In a VEOS context, a 'simulation
    /// system' refers to the whole set of virtual ECUs currently active in the VEOS
    /// target system.
    /// </summary>
    [ComSourceInterfaces(typeof(ISimulationSystemEvents))]
    internal class SimulationSystem : ISimulationSystem
    {
        /// <summary>
        /// Not read anywhere in this class, so setting it to true changes nothing here.
        /// </summary>
        private const bool DEBUG = false;


        #region Public Static properties
        /// <summary>
        /// The singleton instance (read-only).
        /// </summary>
        public static SimulationSystem Instance
        {
            // The instance is built by the static field initializer below, so it exists before the
            // first read and is never null.
            get { return instance; }
        }
        #endregion


        #region Public events
        /// <inheritdoc/>
        public event VpuSettingChangedDelegate VpuSettingChanged;
        #endregion

        #region Public properties
        /// <inheritdoc/>
        public ISimulationSystemProperties SimulationSystemProperties { get; private set; }

        /// <inheritdoc/>
        public IVpuCollection Vpus { get; private set; }

        #endregion


        #region Constructor
        /// <summary>
        /// The constructor for SimulationSystem.
        /// </summary>
        private SimulationSystem()
        {
            // Vpus is the shared VpuCollection singleton; UpdateSimulationSystem and
            // ResetSimulationSystem cast it back to VpuCollection, which holds only while Vpus is
            // set here alone.
            Vpus = VpuCollection.Instance;
        }

        #endregion


        #region Public methods
        /// <inheritdoc/>
        [Obsolete]
        public uint GetApplicationId(Guid vpuId)
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                // The connection check and the VPU lookup run under one lock, so
                // UpdateSimulationSystem cannot swap the VPU set between them.
                ConnectionManager.Instance.EnsureClientIsConnected();
                return GetVpu(vpuId).ApplicationId;
            }
        }

        /// <inheritdoc/>
        [Obsolete]
        public void SetVpuDrift(Guid vpuId, double drift)
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                ConnectionManager.Instance.EnsureClientIsConnected();
                GetVpu(vpuId).Drift = drift;
            }
        }

        /// <inheritdoc/>
        [Obsolete]
        public double GetVpuDrift(Guid vpuId)
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                ConnectionManager.Instance.EnsureClientIsConnected();
                return GetVpu(vpuId).Drift;
            }
        }

        /// <inheritdoc/>
        [Obsolete]
        public void SetVpuOffset(Guid vpuId, double offset)
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                ConnectionManager.Instance.EnsureClientIsConnected();
                GetVpu(vpuId).Offset = offset;
            }
        }

        /// <inheritdoc/>
        [Obsolete]
        public double GetVpuOffset(Guid vpuId)
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                ConnectionManager.Instance.EnsureClientIsConnected();
                return GetVpu(vpuId).Offset;
            }
        }

        /// <inheritdoc/>
        [Obsolete]
        public uint GetVpuSerialComPortId(Guid vpuId)
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                ConnectionManager.Instance.EnsureClientIsConnected();
                return GetVpu(vpuId).SerialComPortId;
            }
        }

        /// <inheritdoc/>
        public uint DetermineTargetAddress(Guid vpuId, string symbolName, IVariableDescriptor variable)
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                ConnectionManager.Instance.EnsureClientIsConnected();
                // The result is discarded. The call is made only so that an unknown id throws
                // VeosAccessException before any WCF call goes out.
                GetVpu(vpuId);
                // All kernel calls made through this class are serialized by lockObject, so a slow
                // WCF call blocks every other caller of this singleton.
                return ConnectionManager.Instance.SimulatorKernelService.WcfAction(
                    (proxy) => proxy.DetermineTargetAddress(vpuId, symbolName, variable));
            }
        }

        /// <inheritdoc/>
        public Byte[] ReadTargetArray(Guid vpuId, BaseType baseType, UInt32 address, UInt32 numberOfElements)
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                ConnectionManager.Instance.EnsureClientIsConnected();
                GetVpu(vpuId);
                return ConnectionManager.Instance.SimulatorKernelService.WcfAction(
                    (proxy) => proxy.ReadTargetArray(vpuId, baseType, address, numberOfElements));
            }
        }

        /// <inheritdoc/>
        public void WriteTargetArray(Guid vpuId, BaseType baseType, UInt32 address, UInt32 numberOfElements, Byte[] values)
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                ConnectionManager.Instance.EnsureClientIsConnected();
                GetVpu(vpuId);
                ConnectionManager.Instance.SimulatorKernelService.WcfAction(
                    (proxy) => proxy.WriteTargetArray(vpuId, baseType, address, numberOfElements, values));
            }
        }
        #endregion

        #region Internal methods (to be used by VeosAccess only)
        /// <summary>
        /// Internal method to update or initialize the serialized properties of the system.
        /// </summary>
        /// <param name="simulationSystemProperties">The simulationSystemProperties object.</param>
        /// <param name="vpuPropertiesList">The list of vpuProperties batch.</param>
        internal void UpdateSimulationSystem(ISimulationSystemProperties simulationSystemProperties, IList<IVpuProperties> vpuPropertiesList)
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                // The properties and the VPU set are replaced together under the lock, so no
                // locked reader sees the properties of one batch with the VPUs of another.
                this.SimulationSystemProperties = simulationSystemProperties;
                ((VpuCollection)this.Vpus).SetVpus(vpuPropertiesList);
            }
        }


        /// <summary>
        /// Internal method to reset the serialized properties property.
        /// </summary>
        internal void ResetSimulationSystem()
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                // An empty list rather than null keeps Vpus usable; every lookup then misses, and
                // GetVpu throws for any id.
                this.SimulationSystemProperties = null;
                ((VpuCollection)this.Vpus).SetVpus(new List<IVpuProperties>());
            }
        }

        /// <summary>
        /// Is called by the simulator kernel, when a vpu value has changed.
        /// </summary>
        /// <param name="vpuId">The id of the vpu.</param>
        /// <param name="vpuSetting">The setting of the changed value.</param>
        /// <param name="value">The new value.</param>
        internal void OnVpuSettingChanged(Guid vpuId, VpuSetting vpuSetting, object value)
        {
            // This runs without lockObject. Every failure is swallowed: an unknown VPU, a value of
            // the wrong type, an unknown setting, or a throwing event handler. Any of these leaves
            // the caller with no error.
            try
            {
                // This throws for an unknown id, so the indexer below never meets a missing VPU
                // and no event is raised for it.
                GetVpu(vpuId);
                switch (vpuSetting)
                {
                    case VpuSetting.Drift:
                        // The unboxing needs a boxed double exactly. A boxed int or float throws
                        // InvalidCastException, which is swallowed, so the setting stays unchanged
                        // and no event is raised.
                        Vpus[vpuId].Drift = (double)value;
                        break;
                    case VpuSetting.Offset:
                        Vpus[vpuId].Offset = (double)value;
                        break;
                    default:
                        // Settings other than Drift and Offset end here, and the catch below
                        // swallows this, so clients get no event for them.
                        throw new ArgumentOutOfRangeException("vpuSetting");
                }

                // Invoke event for client
                if (VpuSettingChanged != null)
                {
                    // A handler that throws stops the handlers after it in the invocation list,
                    // and the exception goes no further.
                    VpuSettingChanged(vpuId, vpuSetting);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns the VPU or throws VeosAccessException; it never returns null.
        /// </summary>
        private IVpuProperties GetVpu(Guid vpuId)
        {
            var res = Vpus[vpuId];

            if (res == null)
            {
                throw new VeosAccessException(string.Format("Could not find VPU with id {0}.", vpuId));
            }

            return res;
        }
        
        #endregion

        #region Singleton pattern
        /// <summary>
        /// The singleton instance of the object.
        /// </summary>
        private static SimulationSystem instance = new SimulationSystem();

        #endregion
        #region Lock object implementation

        /// <summary>
        /// The object to lock when accessing this object.
        /// </summary>
        private object lockObject = new object();

        #endregion
    }
}
