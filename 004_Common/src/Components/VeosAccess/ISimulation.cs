using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Common.Libraries.VeosTypes;
using System.Runtime.InteropServices;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    /// <summary>
    /// Provides access to the VEOS simulation system. Interaction with a global
    /// instance.
    /// C# applications that are implemented against the API have to create an
    /// instance by calling 'new Veos.VeosAccess()'.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISimulation
    {
        #region Public events

        /// <summary>
        /// This event is raised after a simulation has been started.
        /// </summary>
        event Action SimulationStarted;

        /// <summary>
        /// This event is raised after a simulation has been paused.
        /// </summary>
        event Action SimulationPaused;

        /// <summary>
        /// This event is raised after a simulation has been continued.
        /// </summary>
        event Action SimulationResumedFromPause;

        /// <summary>
        /// This event is raised after a simulation has been completed.
        /// </summary>
        event SimulationCompletedDelegate SimulationCompleted;

        /// <summary>
        /// This event is raised when the simulation has been downloaded to the vpus.
        /// </summary>
        event Action SimulationDownloaded;

        /// <summary>
        /// This event is raised after a simulation has been reset.
        /// </summary>
        event Action SimulationReseted;

        /// <summary>
        /// This event is raised when a simulation setting has changed.
        /// </summary>
        event SimulationSettingChangedDelegate SimulationSettingChanged;

        #endregion

        #region Public properties

        /// <summary>
        /// This property indicates whether logging is enabled (readable/writable)
        /// </summary>
        bool EnableLogging { get; set; }

        /// <summary>
        /// This property indicates whether logging bus signals is enabled (readable/writable)
        /// </summary>
        bool EnableBusLogging { get; set; }


        /// <summary>
        /// This property enables the real-time simulation
        /// </summary>
        bool EnableRealTimeSimulation { get; set; }

        /// <summary>
        /// Determines the speedup for the real-time simulation. A value below
        /// one slows down the simulation, and a value above one accelerates
        /// the simulation.
        /// </summary>
        double RealTimeAccelerationFactor { get; set; }

        /// <summary>
        /// This property indicates the unique identifier of the simulation (readable/writable) 
        /// </summary>
        Guid SimulationId { get; set; }

        /// <summary>
        /// This property contains the name of the simulation
        /// </summary>
        String SimulationName { get; set; }

        /// <summary>
        /// This property indicates the object that groups the vpus in the simulation (read-only)
        /// </summary>
        ISimulationSystem SimulationSystem { get; }

        /// <summary>
        /// This property indicates the state ot the simulation (read-only)
        /// </summary>
        SimulatorState State { get; }

        /// <summary>
        /// This property determines the step time in seconds. The future behavior of the simulator (readable/writable)
        /// </summary>
        double StepTime { get; set; }

        /// <summary>
        /// This property determines the time to stop in seconds (readable/writable)
        /// </summary>
        double StopTime { get; set; }

        /// <summary>
        /// This property indicates the time, when the simulator last paused in seconds (readable/writable)
        /// </summary>
        double PauseTime { get; set; }

        /// <summary>
        /// This property indicates the current time in seconds (readonly)
        /// </summary>
        double CurrentTime { get; }

        #endregion

        #region Public methods

        /// <summary>
        /// This method initializes a simulation from an OSA file.
        /// </summary>
        /// <param name="osaFile">The file to load.</param>
        /// <param name="comPorts">A dictionary containing mappings for Vpus and their serial com ports.</param>
        /// <returns>The result of the operation.</returns>
        [ComVisible(false)]
        OperationResult Initialize(String osaFile, IEnumerable<KeyValuePair<Guid, uint>> comPorts);

        /// <summary>
        /// This method initializes a simulation from an OSA file, without any serial com ports.
        /// </summary>
        /// <param name="osaFile">The file to load.</param>
        /// <returns>The result of the operation.</returns>
        OperationResult Initialize(String osaFile);

        /// <summary>
        /// This method resets the simulation.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        OperationResult Reset();

        /// <summary>
        /// This method pauses the simulation.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        OperationResult Pause();

        /// <summary>
        /// This method starts the simulation.
        /// </summary>
        /// <param name="withDebugger">A flag determining whether the simulation should be started with a debugger attached, waiting for instructions.</param>
        /// <returns>The result of the operation.</returns>
        OperationResult Start(bool withDebugger = false);

        /// <summary>
        /// This method steps the simulation.
        /// </summary>
        /// <param name="withDebugger">A flag determining whether the simulation should be stepped with a debugger attached, waiting for instructions.</param>
        /// <returns>The result of the operation.</returns>
        OperationResult Step(bool withDebugger = false);
        
        /// <summary>
        /// This method stops the simulation
        /// </summary>
        /// <returns>The result of the operation.</returns>
        OperationResult Stop();

        /// <summary>
        /// Checks whether an OSA file has been previously initialized.
        /// </summary>
        /// <param name="osaFile">The OSA file.</param>
        /// <returns>Whether the OSA file has been previously initialized.</returns>
        bool IsOsaFileInitialized(string osaFile);
        #endregion
    }
}
