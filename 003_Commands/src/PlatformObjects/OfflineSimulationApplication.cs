/*
 * Wraps a loaded offline simulation (ISimulation) together with its owning device and exposes it
 * through three interfaces. The IPmVEOSApplication members form the automation layer: each one
 * first checks the STA invoker and, when the calling thread needs it, reruns itself through that
 * invoker. On the right thread it enters an AutomationFlag scope and forwards to the matching
 * public member. The public and IControllableRealTimeApplication members in turn delegate to the
 * private Start, Stop and Unload helpers, which drive the simulator and then report success by
 * reading State. Starting first copies the device's system settings into the simulation when the
 * device is a DSOffSimPlatform. Stopping is refused while the device can still stop online
 * calibration or measurement.
 */
using torneTec.Common.Automation;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformObjects.Common.Resources;
using torneTec.PlatformObjects.RDV;
using torneTec.PlatformObjects.RDV.Resources;
using torneTec.Veos.Common.Components.VeosAccess;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformObjects
{
  /// <summary>
  /// IPmVEOSApplication is the default COM interface, and ExpandableObjectConverter lets property
  /// grids show this object as an expandable node.
  /// </summary>
  [ComVisible(true)]
  [ComDefaultInterface(typeof(IPmVEOSApplication))]
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class OfflineSimulationApplication : IControllableRealTimeApplication, IPmVEOSApplication
  {
    #region Members

    private DeviceExtensionBase m_device;
    private ISimulation m_Application = null;
    /// <summary>
    /// Shared by every IPmVEOSApplication member to detect a call from a thread that needs
    /// marshalling and to rerun that same member through Call.
    /// </summary>
    private STAInvoker m_STAInvoker = new STAInvoker();

    #endregion

    #region Constructors

    /// <summary>
    /// Both arguments are required; a null device or a null simulation throws with the same
    /// creation-failed message, after the fields have already been assigned.
    /// </summary>
    public OfflineSimulationApplication( DeviceExtensionBase device, ISimulation application )
    {
      m_device = device;
      m_Application = application;

      if( null == m_device )
        throw new Exception( string.Format( RDVResources.IDS_CREATION_FAILED, "ControllableRealTimeApplication" ) );

      if( null == m_Application )
        throw new Exception( string.Format( RDVResources.IDS_CREATION_FAILED, "ControllableRealTimeApplication" ) );
    }

    #endregion

    #region Public Properties

    #region IControllableRealTimeApplication Members

    #region Has To Be Public Properties

    [LocalizableDescription( "IDS_DESCRIPTION_BUILD_DATE_TIME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase" )]
    [LocalizableDisplayName( "IDS_DISPLAY_NAME_BUILD_DATE_TIME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase" )]
    [LocalizableCategory( "IDS_CATEGORY_REALTIME_APPLICATION", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase", 16000 )]
    [SortOrder( 16700 )]
    [Browsable( false )]
    [HelpID( 50348060 )]
    public DateTime BuildDateTime
    {
      // Reads the build time from the simulation system properties; the else branch only selects
      // which message the COMException carries, based on the device connection state.
      get
      {
        if( null != m_Application )
          return m_Application.SimulationSystem.SimulationSystemProperties.BuildTime;
        else
          if( ConnectionState.Connected == m_device.ConnectionState )
            throw new COMException( CommonResources.IDS_EXCEPT_PROP_NOT_READABLE_WHILE_DISCONNECTED );
          else
            throw new COMException( CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE );
      }
    }

    [LocalizableDescription( "IDS_DESCRIPTION_BUILD_DATE_TIME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase" )]
    [LocalizableDisplayName( "IDS_DISPLAY_NAME_BUILD_DATE_TIME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase" )]
    [LocalizableCategory( "IDS_CATEGORY_REALTIME_APPLICATION", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase", 16000 )]
    [SortOrder( 16700 )]
    [Browsable( false )]
    [HelpID( 50348055 )]
    public string FullPath
    {
      // Path of the loaded simulation system, read from the same properties object as
      // BuildDateTime and Name.
      get
      {
        if( null != m_Application )
          return m_Application.SimulationSystem.SimulationSystemProperties.FilePath;
        else
          if( ConnectionState.Disconnected == m_device.ConnectionState )
            throw new COMException( CommonResources.IDS_EXCEPT_PROP_NOT_READABLE_WHILE_DISCONNECTED );
          else
            throw new COMException( CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE );
      }
    }


    [Browsable( false )]
    public string Name
    {
      get
      {
        if( null != m_Application )
          return m_Application.SimulationSystem.SimulationSystemProperties.Name;
        else
          if( ConnectionState.Disconnected == m_device.ConnectionState )
            throw new COMException( CommonResources.IDS_EXCEPT_PROP_NOT_READABLE_WHILE_DISCONNECTED );
          else
            throw new COMException( CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE );
      }
    }

    #endregion

    #region Has To Be Public Methods

    /// <summary>
    /// Start, Stop and Unload discard the boolean result of the private helpers; the explicit
    /// IControllableRealTimeApplication versions return it to their callers.
    /// </summary>
    public void Start()
    {
      StartInternal();
    }

    public void Stop()
    {
      StopInternal();
    }

    public void Unload()
    {
      UnloadInternal();
    }

    #endregion

    #endregion

    #region IRealTimeApplication Members

    #region Has To Be Public Properties

    [Browsable( false )]
    public ApplicationState State
    {
      get
      {
        // This initial value is never returned as is: every path either overwrites it from the
        // simulator state or throws.
        ApplicationState returnState = ApplicationState.Initialized;

        if( null != m_Application )
        {
          returnState = (ApplicationState)m_Application.State;

          switch( returnState )
          {
            case ApplicationState.Running:
              returnState = ApplicationState.Stopped;
              break;
            case ApplicationState.Stopped:
              returnState = ApplicationState.Running;
              break;
          }
          return returnState;
        }
        else
          if( ConnectionState.Disconnected == m_device.ConnectionState )
            throw new COMException( CommonResources.IDS_EXCEPT_PROP_NOT_READABLE_WHILE_DISCONNECTED );
          else
            throw new COMException( CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE );
      }
    }

    /// <summary>
    /// Reads the simulation directly and skips the null check and connection-state messages of the
    /// public BuildDateTime.
    /// </summary>
    [Browsable( false )]
    DateTime IRealTimeApplication.BuildDateTime
    {
      get
      {
        return m_Application.SimulationSystem.SimulationSystemProperties.BuildTime;
      }
    }

    [Browsable( false )]
    string IRealTimeApplication.FullPath
    {
      get
      {
        return FullPath;
      }
    }


    [Browsable( false )]
    string IRealTimeApplication.Name
    {
      get
      {
        return Name;
      }
    }

    #endregion

    #endregion

    #region IControllableRealTimeApplication Members

    #region Has To Be Public Properties

    /// <summary>
    /// Convert.ToUInt64 throws rather than wrapping when the simulation id cannot be represented as
    /// a ulong.
    /// </summary>
    ulong IControllableRealTimeApplication.ID
    {
      get
      {
        return Convert.ToUInt64( m_Application.SimulationId );
      }
    }

    #endregion

    #region Has To Be Public Methods

    bool IControllableRealTimeApplication.Start()
    {
      return StartInternal();
    }

    ApplicationState IControllableRealTimeApplication.State
    {
      get
      {
        return State;
      }
    }

    bool IControllableRealTimeApplication.Stop()
    {
      return StopInternal();
    }

    bool IControllableRealTimeApplication.Unload()
    {
      return UnloadInternal();
    }

    #endregion

    #endregion

    #region IPmVEOSApplication Members

    ApplicationState torneTec.PlatformManagement.Automation.IPmVEOSApplication.State
    {
      get
      {
        // When the invoker reports that a marshal is needed, the getter reruns itself through Call
        // and returns that result. Otherwise it reads State inside an AutomationFlag scope, which
        // the using block closes even if State throws.
        if( m_STAInvoker.InvokeRequired )
        {
          STAInvoker.STACallWrapper<ApplicationState> dlg = () => ( (IPmVEOSApplication)this ).State;
          return m_STAInvoker.Call<ApplicationState>( dlg );
        }
        ApplicationState returnValue;
        using( new AutomationFlag( true ) )
          returnValue = State;

        return returnValue;
      }
    }

    string torneTec.PlatformManagement.Automation.IPmVEOSApplication.FullPath
    {
      get
      {
        // Same marshal-or-flag pattern as the State getter, forwarding to the public FullPath.
        if( m_STAInvoker.InvokeRequired )
        {
          STAInvoker.STACallWrapper<String> dlg = () => ( (IPmVEOSApplication)this ).FullPath;
          return m_STAInvoker.Call<String>( dlg );
        }
        string returnValue;
        using( new AutomationFlag( true ) )
          returnValue = FullPath;

        return returnValue;
      }
    }

    string torneTec.PlatformManagement.Automation.IPmVEOSApplication.Name
    {
      get
      {
        // Same marshal-or-flag pattern, forwarding to the public Name.
        if( m_STAInvoker.InvokeRequired )
        {
          STAInvoker.STACallWrapper<String> dlg = () => ( (IPmVEOSApplication)this ).Name;
          return m_STAInvoker.Call<String>( dlg );
        }
        string returnValue;
        using( new AutomationFlag( true ) )
          returnValue = Name;

        return returnValue;
      }
    }

    DateTime torneTec.PlatformManagement.Automation.IPmVEOSApplication.BuildDateTime
    {
      get
      {
        // Same marshal-or-flag pattern, forwarding to the public BuildDateTime, which applies the
        // null check.
        if( m_STAInvoker.InvokeRequired )
        {
          STAInvoker.STACallWrapper<DateTime> dlg = () => ( (IPmVEOSApplication)this ).BuildDateTime;
          return m_STAInvoker.Call<DateTime>( dlg );
        }
        DateTime returnValue;
        using( new AutomationFlag( true ) )
          returnValue = BuildDateTime;

        return returnValue;
      }
    }

    void torneTec.PlatformManagement.Automation.IPmVEOSApplication.Start()
    {
      // The return after Call keeps Start from running a second time on the calling thread once
      // the marshalled call has finished.
      if( m_STAInvoker.InvokeRequired )
      {
        STAInvoker.STACallWrapperVoid dlg = new STAInvoker.STACallWrapperVoid( () => ( (IPmVEOSApplication)this ).Start() );
        m_STAInvoker.Call( dlg );
        return;
      }

      using( new AutomationFlag( true ) )
        Start();
    }

    void torneTec.PlatformManagement.Automation.IPmVEOSApplication.Stop()
    {
      // Same marshal-then-return pattern as Start; on the right thread, the public Stop runs under
      // the automation flag.
      if( m_STAInvoker.InvokeRequired )
      {
        STAInvoker.STACallWrapperVoid dlg = new STAInvoker.STACallWrapperVoid( () => ( (IPmVEOSApplication)this ).Stop() );
        m_STAInvoker.Call( dlg );
        return;
      }

      using( new AutomationFlag( true ) )
        Stop();
    }

    void torneTec.PlatformManagement.Automation.IPmVEOSApplication.Unload()
    {
      // Same marshal-then-return pattern as Start; on the right thread, the public Unload runs
      // under the automation flag.
      if( m_STAInvoker.InvokeRequired )
      {
        STAInvoker.STACallWrapperVoid dlg = new STAInvoker.STACallWrapperVoid( () => ( (IPmVEOSApplication)this ).Unload() );
        m_STAInvoker.Call( dlg );
        return;
      }
      using( new AutomationFlag( true ) )
        Unload();
    }

    #endregion

    #region Protected Properties

    /// <summary>
    /// Returns the device passed to the constructor, which has already rejected a null device
    /// before this getter can be reached.
    /// </summary>
    [Browsable( false )]
    protected DeviceExtensionBase DeviceExtension
    {
      get
      {
        DeviceExtensionBase retVal = null;

        if( null != m_device )
          retVal = m_device;

        return retVal;
      }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Settings are copied only when the device is a DSOffSimPlatform. The stop and break times
    /// arrive as strings and are applied only when double.TryParse succeeds: for example, "20" sets
    /// StopTime to 20, while empty or non-numeric text leaves the previous value in place. Step
    /// time and acceleration factor are copied unconditionally.
    /// </summary>
    private bool StartInternal()
    {
      DSOffSimPlatform platform = m_device as DSOffSimPlatform;
      if( null != platform )
      {
        var systemSettings = platform.OffSimSystemSettings;
        double tmpStopTime;
        if( true == double.TryParse( systemSettings.SimulationStopTime, out tmpStopTime ) )
          m_Application.StopTime = tmpStopTime;
        m_Application.StepTime = systemSettings.SingleStepTime;
        m_Application.RealTimeAccelerationFactor = systemSettings.RealtimeAccelerationFactor;
        double tmpBreakTime;
        if( true == double.TryParse( systemSettings.BreakAtTime, out tmpBreakTime ) )
          m_Application.PauseTime = tmpBreakTime;
      }

      // Start(false) is issued only from Initialized or Paused; in any other state no call is made
      // and the result comes from State alone.
      if( SimulatorState.Initialized == m_Application.State || SimulatorState.Paused == m_Application.State )
        m_Application.Start( false );
      return ( ApplicationState.Running == State );
    }

    private bool StopInternal()
    {
      // If either online calibration or measurement can still be stopped, the simulation is left
      // untouched and a COMException is thrown; this check runs before the simulator state is
      // read.
      bool onestopneeded = m_device.CanStopOnlineCalibration();
      bool allstopneeded = m_device.CanStopMeasurement();

      if( !( onestopneeded || allstopneeded ) )
      {

        // Only a running or paused simulator receives Stop; the result is then read back through
        // State.
        if( SimulatorState.Running == m_Application.State || SimulatorState.Paused == m_Application.State )
          m_Application.Stop();

        return ( ApplicationState.Stopped == State );
      }

      throw new COMException( "Stop simulation not possible when VEOS platform is online. Stop online calibration first." );
    }

    private bool UnloadInternal()
    {
      // Reset is skipped when the simulator is already NotInitialized; the method returns true
      // whenever State afterwards is anything other than Disconnected.
      if( SimulatorState.NotInitialized != m_Application.State )
        m_Application.Reset();

      return ApplicationState.Disconnected != State;
    }

    #endregion

    #endregion
  }
}
