using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Common.Components.VeosAccess.Access;

namespace torneTec.Veos.Common.Components.VeosAccess
{
  /// <summary>
  /// Contains the access to status and all simulation control functions of the running server.
  /// </summary>
  [ComSourceInterfaces(typeof(ISimulationEvents))]
  internal class Simulation: ISimulation
  {
    /// <summary>
    /// The debug flag
    /// </summary>
    private const bool DEBUG = false;

    /// <summary>
    /// The lock object
    /// </summary>
    private readonly Object lockObject = new Object();

    /// <summary>
    /// The pauseTime
    /// </summary>
    private double pauseTime;

    /// <summary>
    /// The currentTime
    /// </summary>
    private double currentTime;

    /// <summary>
    /// The enableLogging
    /// </summary>
    private bool enableLogging;

    /// <summary>
    /// The enableBusLogging
    /// </summary>
    private bool enableBusLogging;

    /// <summary>
    /// The enableRealTimeSimulation
    /// </summary>
    private bool enableRealTimeSimulation;

    /// <summary>
    /// The realTimeAccelerationFactor
    /// </summary>
    private double realTimeAccelerationFactor;

    /// <summary>
    /// The simulationId
    /// </summary>
    private Guid simulationId;

    /// <summary>
    /// The simulationName
    /// </summary>
    private string simulationName;

    /// <summary>
    /// The stepTime
    /// </summary>
    private double stepTime;

    /// <summary>
    /// The stopTime
    /// </summary>
    private double stopTime;

    /// <summary>
    /// The state
    /// </summary>
    private SimulatorState state;

    /// <summary>
    /// The constructor is private, and the single instance is created by the static readonly field
    /// at the end of the class.
    /// </summary>
    private Simulation ()
    {
      SimulationSystem = torneTec.Veos.Common.Components.VeosAccess.SimulationSystem.Instance;
    }

    /// <summary>
    /// Gets the singleton instance.
    /// </summary>
    public static Simulation Instance
    { get { return instance; } }

    #region Interface implementation

    //ISimulation
    //----------------------

    /// <summary>
    /// The SimulationCompleted
    /// </summary>
    private event SimulationCompletedDelegate SimulationCompletedLocal;

    /// <summary>
    /// Occurs when the simulation has ended completely.
    /// </summary>
    public event SimulationCompletedDelegate SimulationCompleted {
      // The public events only forward to the private ones, and only the private ones are raised,
      // by the kernel handlers below.
      add { SimulationCompletedLocal += value; }
      remove { SimulationCompletedLocal -= value; }
    }

    /// <summary>
    /// The SimulationDownloaded
    /// </summary>
    private event Action SimulationDownloadedLocal;

    /// <summary>
    /// Occurs when the simulation has been downloaded.
    /// </summary>
    public event Action SimulationDownloaded {
      add { SimulationDownloadedLocal += value; }
      remove { SimulationDownloadedLocal -= value; }
    }

    /// <summary>
    /// The SimulationPaused
    /// </summary>
    private event Action SimulationPausedLocal;

    /// <summary>
    /// Occurs when the simulation has been paused.
    /// </summary>
    public event Action SimulationPaused {
      add { SimulationPausedLocal += value; }
      remove { SimulationPausedLocal -= value; }
    }

    /// <summary>
    /// The SimulationReseted
    /// </summary>
    private event Action SimulationResetedLocal;

    /// <summary>
    /// Occurs when the simulation has been reset.
    /// </summary>
    public event Action SimulationReseted {
      add { SimulationResetedLocal += value; }
      remove { SimulationResetedLocal -= value; }
    }

    /// <summary>
    /// The SimulationResumedFromPause
    /// </summary>
    private event Action SimulationResumedFromPauseLocal;

    /// <summary>
    /// Occurs when the simulation has been resumed from pause.
    /// </summary>
    public event Action SimulationResumedFromPause {
      add { SimulationResumedFromPauseLocal += value; }
      remove { SimulationResumedFromPauseLocal -= value; }
    }

    /// <summary>
    /// The SimulationSettingChanged
    /// </summary>
    private event SimulationSettingChangedDelegate SimulationSettingChangedLocal;

    /// <summary>
    /// Occurs when a the simulation settings have changed.
    /// </summary>
    public event SimulationSettingChangedDelegate SimulationSettingChanged {
      add { SimulationSettingChangedLocal += value; }
      remove { SimulationSettingChangedLocal -= value; }
    }

    /// <summary>
    /// The SimulationStarted
    /// </summary>
    private event Action SimulationStartedLocal;

    /// <summary>
    /// Occurs when the simulation has been started.
    /// </summary>
    public event Action SimulationStarted {
      add { SimulationStartedLocal += value; }
      remove { SimulationStartedLocal -= value; }
    }

    /// <summary>
    /// Gets or sets the pause time.
    /// </summary>
    /// <value>
    /// The pause time.
    /// </value>
    public double PauseTime
    {
      get
      {
        // Getters never call the server. They return values cached by OnConnect and by the kernel
        // callbacks, and they throw VeosConnectionException when the client is not connected.
        ConnectionManager.Instance.EnsureClientIsConnected();
      
        return pauseTime;
      }
      set
      {
        // The server is updated first. If that call throws, the cached field keeps its old value.
        SetSimulationSetting(SimulationSetting.PauseTime, value);

        pauseTime = value;
      }
    }

    /// <summary>
    /// Gets the current time.
    /// </summary>
    /// <value>
    /// The current time.
    /// </value>
    public double CurrentTime
    {
      get
      {
        ConnectionManager.Instance.EnsureClientIsConnected();
      
        return currentTime;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether logging is enabled.
    /// </summary>
    /// <value>
    ///   <c>true</c> if logging is enabled; otherwise, <c>false</c>.
    /// </value>
    public bool EnableLogging
    {
      get
      {
        ConnectionManager.Instance.EnsureClientIsConnected();

        return enableLogging;
      }
      set
      {
        SetSimulationSetting(SimulationSetting.EnableLogging, value);

        enableLogging = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether logging the bus systems is enabled.
    /// </summary>
    /// <value>
    ///   <c>true</c> if logging the bus systems is enabled; otherwise, <c>false</c>.
    /// </value>
    public bool EnableBusLogging
    {
      get
      {
        ConnectionManager.Instance.EnsureClientIsConnected();

        return enableBusLogging;
      }
      set
      {
        SetSimulationSetting(SimulationSetting.EnableBusLogging, value);

        enableBusLogging = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether real time simulation is enabled.
    /// </summary>
    /// <value>
    ///   <c>true</c> if real time simulation is enabled; otherwise, <c>false</c>.
    /// </value>
    public bool EnableRealTimeSimulation
    {
      get
      {
        ConnectionManager.Instance.EnsureClientIsConnected();

        return enableRealTimeSimulation;
      }
      set
      {
        SetSimulationSetting(SimulationSetting.EnableRealTimeSimulation, value);

        enableRealTimeSimulation = value;
      }
    }

    /// <summary>
    /// Gets or sets the real time acceleration factor.
    /// </summary>
    /// <value>
    /// The real time acceleration factor.
    /// </value>
    public double RealTimeAccelerationFactor
    {
      get
      {
        ConnectionManager.Instance.EnsureClientIsConnected();
      
        return realTimeAccelerationFactor;
      }
      set
      {
        SetSimulationSetting(SimulationSetting.RealTimeAccelerationFactor, value);

        realTimeAccelerationFactor = value;
      }
    }

    /// <summary>
    /// Gets or sets the simulation identifier.
    /// </summary>
    /// <value>
    /// The simulation identifier.
    /// </value>
    public Guid SimulationId
    {
      get
      {
        ConnectionManager.Instance.EnsureClientIsConnected();
      
        return simulationId;
      }
      set
      {
        SetSimulationSetting(SimulationSetting.SimulationId, value);

        simulationId = value;
      }
    }

    /// <summary>
    /// Gets or sets the simulation name.
    /// </summary>
    /// <value>
    /// The simulation name.
    /// </value>
    public string SimulationName
    {
      get
      {
        ConnectionManager.Instance.EnsureClientIsConnected();
      
        return simulationName;
      }
      set
      {
        SetSimulationSetting(SimulationSetting.SimulationName, value);

        simulationName = value;
      }
    }

    /// <summary>
    /// Provides access to the resulting simulation system.
    /// </summary>
    /// <value>
    /// The SimulationSystem instance.
    /// </value>
    public ISimulationSystem SimulationSystem { get; private set; }

    /// <summary>
    /// Gets the simulator state.
    /// </summary>
    /// <value>
    /// The state.
    /// </value>
    public SimulatorState State
    {
      get
      {
        ConnectionManager.Instance.EnsureClientIsConnected();
      
        return state;
      }
    }

    /// <summary>
    /// Gets or sets the step time.
    /// </summary>
    /// <value>
    /// The step time.
    /// </value>
    public double StepTime
    {
      get
      {
        ConnectionManager.Instance.EnsureClientIsConnected();
      
        return stepTime;
      }
      set
      {
        SetSimulationSetting(SimulationSetting.StepTime, value);

        stepTime = value;
      }
    }

    /// <summary>
    /// Gets or sets the stop time.
    /// </summary>
    /// <value>
    /// The stop time.
    /// </value>
    public double StopTime
    {
      get
      {
        ConnectionManager.Instance.EnsureClientIsConnected();
      
        return stopTime;
      }
      set
      {
        SetSimulationSetting(SimulationSetting.StopTime, value);

        stopTime = value;
      }
    }

    /// <summary>
    /// Initializes the simulation.
    /// </summary>
    /// <param name="osaFile">The path to the osa file including its name.</param>
    /// <param name="comPorts">The collection of com ports.</param>
    /// <returns>
    /// The operation result.
    /// </returns>
    public OperationResult Initialize(string osaFile, IEnumerable<KeyValuePair<Guid, uint>> comPorts)
    {
      ConnectionManager.Instance.EnsureClientIsConnected();

      // A null collection becomes an empty one, so the proxy never receives null.
      if (comPorts == null) comPorts = new Dictionary<Guid, uint>();

      ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.Initialize(osaFile, comPorts));

      // Success is returned unconditionally. Any failure can only surface as an exception from the
      // call above.
      return OperationResult.Success;
    }

    /// <summary>
    /// Initializes the simulation.
    /// </summary>
    /// <param name="osaFile">The path to the osa file including its name.</param>
    /// <returns>
    /// The operation result.
    /// </returns>
    public OperationResult Initialize(string osaFile)
    {
      return Initialize(osaFile, null);
    }

    /// <summary>
    /// Resets the simulation.
    /// </summary>
    /// <returns>
    /// The operation result.
    /// </returns>
    public OperationResult Reset()
    {
      ConnectionManager.Instance.EnsureClientIsConnected();

      ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.Reset());

      return OperationResult.Success;
    }

    /// <summary>
    /// Pauses the simulation.
    /// </summary>
    /// <returns>
    /// The operation result.
    /// </returns>
    public OperationResult Pause()
    {
      ConnectionManager.Instance.EnsureClientIsConnected();

      ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.Pause());

      return OperationResult.Success;
    }

    /// <summary>
    /// Starts the simulation.
    /// </summary>
    /// <returns>
    /// The operation result.
    /// </returns>
    public OperationResult Start(bool withDebugger = false)
    {
      ConnectionManager.Instance.EnsureClientIsConnected();

      ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.Start(withDebugger));

      return OperationResult.Success;
    }

    /// <summary>
    /// Steps the simulation.
    /// </summary>
    /// <returns>
    /// The operation result.
    /// </returns>
    public OperationResult Step(bool withDebugger = false)
    {
      ConnectionManager.Instance.EnsureClientIsConnected();

      ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.Step(withDebugger));

      return OperationResult.Success;
    }

    /// <summary>
    /// Stops the simulation.
    /// </summary>
    /// <returns>
    /// The operation result.
    /// </returns>
    public OperationResult Stop()
    {
      ConnectionManager.Instance.EnsureClientIsConnected();

      ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.Stop());

      return OperationResult.Success;
    }

    /// <summary>
    /// Indicates if the osaFile is initialized
    /// </summary>
    /// <param name="osaFile">The osaFile</param>
    /// <returns>Returns true if the osaFile is initialized otherwise returns false.</returns>
    public bool IsOsaFileInitialized(string osaFile)
    {
      ConnectionManager.Instance.EnsureClientIsConnected();

      return ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.IsOsaFileInitialized(osaFile));
    }
    #endregion

    #region kernel event handling

    /// <summary>
    /// Called by the client proxy when the simulation is completed
    /// </summary>
    /// <param name="simulationCompletionReason">The Message of the event</param>
    internal void OnSimulationCompleted(SimulationCompletionReason simulationCompletionReason)
    {
      lock(lockObject)
      {
        // A shutdown request leaves nothing loaded. Any other completion reason keeps the
        // simulation initialized.
        state = (simulationCompletionReason == SimulationCompletionReason.ShutdownRequest) ? SimulatorState.NotInitialized : SimulatorState.Initialized;
        
        try
        {
          // A subscriber exception is swallowed so it does not reach the kernel callback. It also
          // skips any later subscribers in the invocation list. Subscribers run while lockObject
          // is held.
          if (SimulationCompletedLocal != null)
            SimulationCompletedLocal(simulationCompletionReason);
        }
        catch(Exception)
        {}
      }
    }

    /// <summary>
    /// Called by the client proxy when the simulation has been downloaded
    /// </summary>
    internal void OnSimulationDownloaded(ISimulationSystemProperties simulationSystemProperties, IList<IVpuProperties> vpuPropertiesList)
    {
      lock(lockObject)
      {
        // State and simulation system are updated before the event, so subscribers see the
        // downloaded system.
        state = SimulatorState.Initialized;

        ((SimulationSystem)SimulationSystem).UpdateSimulationSystem(simulationSystemProperties, vpuPropertiesList);

        try
        {
          if (SimulationDownloadedLocal != null)
            SimulationDownloadedLocal();
        }
        catch(Exception)
        {}
      }
    }

    /// <summary>
    /// Called by the client proxy when the simulation has been paused
    /// </summary>
    internal void OnSimulationPaused()
    {
      lock(lockObject)
      {
        state = SimulatorState.Paused;

        try
        {
          if (SimulationPausedLocal != null)
            SimulationPausedLocal();
        }
        catch(Exception)
        { }
      }
    }

    /// <summary>
    /// Called by the client proxy when the simulation has been resumed from pause
    /// </summary>
    internal void OnSimulationResumedFromPause()
    {
      lock(lockObject)
      {
        state = SimulatorState.Running;

        try
        {
          if (SimulationResumedFromPauseLocal != null)
            SimulationResumedFromPauseLocal();
        }
        catch(Exception)
        { }
      }
    }

    /// <summary>
    /// Called when the simulationSetting has changed
    /// </summary>
    /// <param name="simulationSetting">The simulationSetting what has been changed.</param>
    /// <param name="value">The value.</param>
    internal void OnSimulationSettingChanged(SimulationSetting simulationSetting, object value)
    {
      lock(lockObject)
      {
        // This sits outside the try. An unknown setting or a value of the wrong type throws here,
        // and the event is then not raised.
        SaveSimulationSetting(simulationSetting, value);

        try
        {
          if (SimulationSettingChangedLocal != null)
            SimulationSettingChangedLocal(simulationSetting);
        }
        catch(Exception)
        { }
      }
    }

    /// <summary>
    /// Called by the client proxy when the simulation has been started
    /// </summary>
    internal void OnSimulationStarted()
    {
      lock(lockObject)
      {
        state = SimulatorState.Running;

        try
        {
          if (SimulationStartedLocal != null)
            SimulationStartedLocal();
        }
        catch(Exception)
        { }
      }
    }

    /// <summary>
    /// Called when the simulation has been reset
    /// </summary>
    internal void OnSimulationReseted()
    {
      lock (lockObject)
      {
        // The simulation system is cleared before subscribers are notified.
        state = SimulatorState.NotInitialized;

        ((SimulationSystem)SimulationSystem).ResetSimulationSystem();

        try
        {
          if (SimulationResetedLocal != null)
            SimulationResetedLocal();
        }
        catch (Exception)
        { }
      }
    }

    /// <summary>
    /// Called by the client proxy when the simulation time has changed.
    /// </summary>
    /// <param name="simulationTime">The simulation time.</param>
    internal void OnSimulationTime(double simulationTime)
    {
      // Time updates only overwrite the cached value. No event is raised.
      currentTime = simulationTime;
    }

    /// <summary>
    /// Called when the client has connected to the server
    /// </summary>
    internal void OnConnect()
    {
      lock (lockObject)
      {
        // This throws unless Connect has already raised the connected flag.
        ConnectionManager.Instance.EnsureClientIsConnected();

        //get complete simulation properties of the simulation
        var simulationProperties = ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.GetSimulationProperties());

        //save the kernel properties in local fields to enable access via this instance
        currentTime = simulationProperties.CurrentTime;
        // All cached settings are replaced from one server snapshot, so values changed while
        // disconnected are picked up.
        enableBusLogging = simulationProperties.EnableBusLogging;
        enableLogging = simulationProperties.EnableLogging;
        enableRealTimeSimulation = simulationProperties.EnableRealTimeSimulation;
        pauseTime = simulationProperties.PauseTime;
        realTimeAccelerationFactor = simulationProperties.RealTimeAccelerationFactor;
        simulationId = simulationProperties.SimulationId;
        simulationName = simulationProperties.SimulationName;
        state = simulationProperties.State;
        stepTime = simulationProperties.StepTime;
        stopTime = simulationProperties.StopTime;

        // System and VPU properties are fetched in separate calls after the settings snapshot.
        var simulationSystemProperties = ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.GetSimulationSystemProperties());

        var vpuPropertiesList = ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.GetVpuProperties());

        ((SimulationSystem)SimulationSystem).UpdateSimulationSystem(simulationSystemProperties, vpuPropertiesList);
      }
    }

    /// <summary>
    /// Called when the client loses his connection to the server
    /// </summary>
    internal void OnDisconnect()
    {
      // Only the simulation system is cleared. The cached settings keep their last values, but the
      // getters refuse access while disconnected.
      lock(lockObject)
      {
        ((SimulationSystem)SimulationSystem).ResetSimulationSystem();
      }
    }
    #endregion

    #region private methods

    /// <summary>
    /// Sets the simulation setting in the simulation kernel
    /// </summary>
    /// <param name="simulationSetting">The simulation setting.</param>
    /// <param name="value">The value.</param>
    private void SetSimulationSetting(SimulationSetting simulationSetting, Object value)
    {
      // Every setter funnels through here, so writing a property while disconnected throws before
      // any server call.
      ConnectionManager.Instance.EnsureClientIsConnected();

      ConnectionManager.Instance.SimulatorKernelService.WcfAction(proxy => proxy.SetSimulationSetting(simulationSetting, value));
    }

    /// <summary>
    /// Saves the simulation setting locally
    /// </summary>
    /// <param name="simulationSetting">The simulation setting.</param>
    /// <param name="value">The value.</param>
    private void SaveSimulationSetting(SimulationSetting simulationSetting, Object value)
    {
      // These are unboxing casts, so the boxed type must match exactly. A boxed int 5 for
      // PauseTime throws InvalidCastException, while a boxed 5.0 is accepted.
      switch(simulationSetting)
      {
        case SimulationSetting.CurrentTime:
          currentTime = (double)value;
          break;
        case SimulationSetting.EnableBusLogging:
          enableBusLogging = (bool)value;
          break;
        case SimulationSetting.EnableLogging:
          enableLogging = (bool)value;
          break;
        case SimulationSetting.EnableRealTimeSimulation:
          enableRealTimeSimulation = (bool)value;
          break;
        case SimulationSetting.PauseTime:
          pauseTime = (double)value;
          break;
        case SimulationSetting.RealTimeAccelerationFactor:
          realTimeAccelerationFactor = (double)value;
          break;
        case SimulationSetting.SimulationId:
          simulationId = (Guid)value;
          break;
        case SimulationSetting.SimulationName:
          simulationName = (string)value;
          break;
        case SimulationSetting.State:
          state = (SimulatorState)value;
          break;
        case SimulationSetting.StepTime:
          stepTime = (double)value;
          break;
        case SimulationSetting.StopTime:
          stopTime = (double)value;
          break;
        default:
          // A setting added to the enum but not handled here ends in this exception when the
          // server reports it.
          throw new ArgumentOutOfRangeException("simulationSetting");
      }
    }
    #endregion

    /// <summary>
    /// Singleton instance.
    /// </summary>
    private static readonly Simulation instance = new Simulation();
  }
}
