using System;
using System.Runtime.InteropServices;

using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    /// <summary>
    /// Allows communcation with a kind of VEOS runtime system, both instances
    /// will be installed as part of the same VEOS target system. The communication
    /// takes places via a WCF channel. There will be one instance of the class in
    /// any process that wants to communicate with the VEOS runtime system.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IVeosAccess))]
    [ComSourceInterfaces(typeof(IVeosAccessEvents))]
    public class VeosAccess : IVeosAccess
    {
        #region Constructor
        /// <summary>
        /// The constructor to access the VEOS runtime system.
        /// </summary>
        public VeosAccess()
        {
            // Every VeosAccess instance in the process shares this one SimulatorKernel.
            this.SimulatorKernel = torneTec.Veos.Common.Components.VeosAccess.SimulatorKernel.Instance;
            // The singleton ConnectionManager keeps a reference to every instance through this
            // handler, so each instance raises its own ConnectionLost.
            torneTec.Veos.Common.Components.VeosAccess.Access.ConnectionManager.Instance.ConnectionLost += InvokeConnectionLost;
        }
        #endregion
        #region Public properties

        /// <inheritdoc/>
        public bool IsConnected
        {
            get { return Access.ConnectionManager.Instance.IsConnected; }
        }

        /// <inheritdoc/>
        public ISimulatorKernel SimulatorKernel { get; private set; }

        #endregion

        #region Public events
        /// <inheritdoc/>
        public event Action ConnectionLost;
        #endregion


        #region Public methods (IVeosAccess Implementation)

        /// <inheritdoc/>
        public void Connect()
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                // lockObject is static, so Connect and Disconnect are serialized across all
                // instances. OnConnect runs only after Connect returns; if Connect throws,
                // OnConnect is skipped.
                Access.ConnectionManager.Instance.Connect();
                Simulation.Instance.OnConnect();
            }
        }

        /// <inheritdoc/>
        public void Disconnect(bool forceShutdown)
        {
            // acquire lock for multithreaded applications
            lock (lockObject)
            {
                Access.ConnectionManager.Instance.Disconnect(forceShutdown);
            }
        }

        /// <inheritdoc/>
        public void Disconnect()
        {
            // The parameterless overload always forces shutdown.
            Disconnect(true);
        }

        /// <inheritdoc/>
        public void StartEditor(string osaFile)
        {
            // This takes no lock and does no connection check, unlike Connect and Disconnect.
            Access.ServerAccess.Instance.StartEditor(osaFile);
        }
        #endregion


        #region Private methods
        /// <summary>
        /// Forwards the ConnectionLost event
        /// </summary>
        private void InvokeConnectionLost()
        {
            try
            {
                if (ConnectionLost != null)
                {
                    ConnectionLost();
                }
            }
            // All exceptions crossing this boundary (ie. this client boundary
            // to some user code) will be ignored, because otherwise the service
            // worker thread might die. If you want to invoke events (i.e. the
            // forward), place the code inside an extra operation, which you
            // co not place on the service interface. If this fails, you have
            // to handle problems only for for clients, which use this operation
            catch (Exception)
            {

            }
        }
        #endregion
        #region Lock object implementation
        /// <summary>
        /// The object to lock.
        /// </summary>
        private static object lockObject = new object();
        #endregion
    }
}
