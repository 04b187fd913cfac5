#region Using Directives

using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Diagnostics.CodeAnalysis; // For Code Access Security
using System.Runtime.InteropServices;
using System.Runtime.Serialization; // SerializationInfo, StreamingContext
using System.Security.Permissions; // For Code Access Security

using torneTec.Common;
using torneTec.Common.Automation;
using torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib;
using torneTec.Common.Utility;
using torneTec.InterfaceDefinitions.BaseInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.Platform;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformObjects.RDV.Resources;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid; // For attributes
using torneTec.Utility;
using torneTec.InterfaceDefinitions.PlatformManagement.baseTypes;

using VeosAccessCom = torneTec.Veos.Common.Components.VeosAccess;
using torneTec.Veos.Common.Components.VeosAccess;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.Common.MessageHandler;
using torneTec.PlatformManagement.PlatformObjects;


using VEOS_APPLICATION_TYPE       = System.Int32;
using VEOS_JOB_ID                 = System.UInt32;
using VEOS_BOOL                   = System.UInt32;
using STATE                       = System.UInt32;
using VEOS_STATE_REASON           = System.UInt32;
using VEOS_TIME_BASE              = System.UInt32;
using VEOS_TIME_RESOLUTION        = System.UInt32;
using VEOS_TIME_PERIOD            = System.UInt32;
using VEOS_TIMESTAMP              = System.Double;
using VEOS_TIMESTAMP_RELATIVE     = System.Double;
using VEOS_TIME_REFERENCE         = System.UInt32;
using VEOS_MEDIUM_IDENTIFIER      = System.UInt32;
using VEOS_TASK_STATE             = System.Int32;
using VEOS_CHANNEL_FILL_STATUS    = System.UInt32;
using VEOS_RESULT_FILL_STATUS     = System.UInt32;
using VEOS_VARIABLE_FILL_STATUS   = System.UInt32;
using VEOS_INTERRUPT_LOST_STATUS  = System.UInt32;
using VEOS_LINK_UP_STATUS         = System.UInt32;

#endregion

namespace torneTec.PlatformObjects
{
    // This definition is required to enable the Platform Management to detect the ProgID of this class.
    // Please change the class name only!
    /// <summary>
    /// This class is added for the offline simulation and provides access to the offline simulation through the VeosAccess Components.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComDefaultInterface(typeof(IPmVEOSPlatform))]
    [ComVisible(true)]
    public class DSOffSimPlatform : DeviceExtensionBase,
        IPlatformCalibration,
        IPlatformMeasurement,
        torneTec.InterfaceDefinitions.PlatformManagement.IConnectionEvents,
        ICalibrationEvents,
        IMeasurementEvents,
        IConnectionDeviceEvents,
        ICalibrationDeviceEvents,
        IMeasurementDeviceEvents,
        IPlatformRegister,
        IPmVEOSPlatform,
        INotifyPropertyChanged,
        torneTec.InterfaceDefinitions.PlatformManagement.Assignment.IPlatformAssignment,
        torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.IRTApplicationSupportingPlatform
    {

        //*************************************************************************************************

        #region members

        /// <summary>
        /// Membervariable for the sub module number
        /// </summary>
        static int m_siSubModuleNumber = 330;

        /// <summary>
        /// Instance of the offline simulation component
        /// </summary>
        VeosAccessCom.VeosAccess m_offsim = new VeosAccessCom.VeosAccess();


        /// <summary>
        /// Membervariable for the containing connection settings
        /// </summary>
        DSOffSimPlatformConnectionSettings m_connectionSettings;

        /// <summary>
        /// Membervariable for the containing general settings
        /// </summary>
        DSOffSimGeneralSettings m_generalSettings;

        /// <summary>
        /// Membervariable for the containing system settings
        /// </summary>
        DSOffSimSystemSettings m_systemSettings;

        /// <summary>
        /// Membervariable for the containing assignment controller
        /// </summary>
        DSOffSimAssignmentController m_assignmentController;

        /// <summary>
        /// Membervariable for the containing assignment
        /// </summary>               
        DSOffSimAssignment m_OffSimAssignment;

        /// <summary>
        /// Membervariable for the identification information
        /// </summary>
        DSOffSimIdentificationInformation m_identificationInformation;

        /// <summary>
        /// Marshals the explicit IPmVEOSPlatform members onto the STA thread when a call arrives on
        /// another thread.
        /// </summary>
        STAInvoker m_STAInvoker = new STAInvoker();

        bool m_IsSimulationInitialized = false;

        /// <summary>
        /// Membervariable for the register information
        /// </summary>
        IPlatformRegisterInfo m_RegisterInfo;

        #endregion

        //*************************************************************************************************

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>      
        public DSOffSimPlatform()
        {
            // The assignment controller is created first because DSOffSimAssignment below is built
            // on it. General, system and identification settings are created lazily by their
            // getters, so m_systemSettings can still be null when the simulation handlers or
            // OnSingleDevicePropertyChanged run. That is why every use of it is null-checked or
            // guarded.
            m_assignmentController       = new DSOffSimAssignmentController(this);
            m_connectionSettings         = new DSOffSimPlatformConnectionSettings(this);


            if (m_assignmentController != null)
            {
                m_OffSimAssignment = new DSOffSimAssignment(m_assignmentController);                              
            }
        }

        /// <summary>
        /// The simulation handlers only switch whether the simulation settings may be edited. The
        /// settings are locked while the simulation runs (started or resumed). They are unlocked
        /// when it is paused, downloaded or completed, and again on disconnect. Reset and
        /// connection loss leave the flag unchanged.
        /// </summary>
        void sim_SimulationStarted()
        {
            if (m_systemSettings != null)
            {
                m_systemSettings.SimulationSettingsEditable = false;
            }
        }

        void sim_SimulationResumedFromPause()
        {
            if (m_systemSettings != null)
            {
                m_systemSettings.SimulationSettingsEditable = false;
            }
        }

        void sim_SimulationPaused()
        {
             if (m_systemSettings != null)
             {
                m_systemSettings.SimulationSettingsEditable = true;
             }
        }

        void sim_SimulationReseted()
        {
        }

        void sim_ConnectionLost()
        {
        }

        /// <summary>
        /// This handler is attached to SimulationDownloaded, not to an event of the same name.
        /// </summary>
        void sim_SimulationInitialized()
        {
            if (m_systemSettings != null)
            {
                m_systemSettings.SimulationSettingsEditable = true;
            }
        }

        void sim_SimulationCompleted(SimulationCompletionReason args)
        {
            if (m_systemSettings != null)
            {
                m_systemSettings.SimulationSettingsEditable = true;
            }
        }

        /// <summary>
        /// Forwards a simulator message to the message wrapper. A null message is ignored, only
        /// each parameter's Value is copied, and the return value is always an empty string.
        /// </summary>
        string sim_MessageOccurred(IOffSimRawMessage message, OffSimMessageType messageType)
        {
            Int32 iDialogFlags = 0;
            Int32 iSeverityFlag = 0;

            if (message == null)
            {
                return string.Empty;
            }
            try
            {
                ParameterListCollection parameterListCol = new ParameterListCollection();

                foreach (IOffSimParameterListItem paramItem in message.Parameters)
                {
                    ParameterListItem newParamItem = new ParameterListItem();
                    newParamItem.Value = paramItem.Value;

                    parameterListCol.Add(newParamItem);
                }

                // Without a message wrapper, the parameters are still built but the message is
                // dropped without notice.
                if (MessageWrapper != null)
                {
                    iDialogFlags = CompareDialogFormat(message);
                    iSeverityFlag = CompareSeverity(message);
                    // The module numbers and name come from the message itself, not from this
                    // platform's sub module number.
                    MessageWrapper.Submit(message.MessageCode, iSeverityFlag, iDialogFlags, parameterListCol, message.MainModuleNumber, message.SubModuleNumber, message.ModuleName);
                }

                iDialogFlags = 0;
                iSeverityFlag = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps the dialog format to the integer flag passed to Submit: None 0, Ok 1, OkCancel 2,
        /// YesNo 3, YesNoCancel 4, RetryCancel 5, AbortRetryIgnore 6, OkDontShowAgain 7,
        /// YesNoDontShowAgain 8. A format not listed falls back to 0, the same as None.
        /// </summary>
        Int32 CompareDialogFormat(IOffSimRawMessage message)
        {
            Int32 iDialogFlags = 0;
            if (message.DialogFormat == DialogFormat.None)
            {
                iDialogFlags = 0;
            }
            else if (DialogFormat.OkDontShowAgain == message.DialogFormat)
            {
                iDialogFlags = 7;
            }
            else if (DialogFormat.YesNoDontShowAgain == message.DialogFormat)
            {
                iDialogFlags = 8;
            }
            else if (DialogFormat.Ok == message.DialogFormat)
            {
                iDialogFlags = 1;
            }
            else if (DialogFormat.OkCancel == message.DialogFormat)
            {
                iDialogFlags = 2;
            }
            else if (DialogFormat.YesNo == message.DialogFormat)
            {
                iDialogFlags = 3;
            }
            else if (DialogFormat.YesNoCancel == message.DialogFormat)
            {
                iDialogFlags = 4;
            }
            else if (DialogFormat.RetryCancel == message.DialogFormat)
            {
                iDialogFlags = 5;
            }
            else if (DialogFormat.AbortRetryIgnore == message.DialogFormat)
            {
                iDialogFlags = 6;
            }


            return iDialogFlags;
        }

        /// <summary>
        /// Maps the severity to the integer passed to Submit: Info 0, Warning 1, Error 2, Question
        /// 3, Advice 4, Fatal 5, Debug 6. A severity not listed becomes 0 and is submitted as Info.
        /// </summary>
        Int32 CompareSeverity(IOffSimRawMessage message)
        {
            Int32 iSeverityFlag = 0;

            if (message.Severity == Severity.Question)
            {
                iSeverityFlag = 3;
            }
            else if (message.Severity == Severity.Warning)
            {
                iSeverityFlag = 1;
            }
            else if (message.Severity == Severity.Debug)
            {
                iSeverityFlag = 6;
            }
            else if (message.Severity == Severity.Advice)
            {
                iSeverityFlag = 4;
            }
            else if (message.Severity == Severity.Fatal)
            {
                iSeverityFlag = 5;
            }
            else if (message.Severity == Severity.Info)
            {
                iSeverityFlag = 0;
            }
            else if (message.Severity == Severity.Error)
            {
                iSeverityFlag = 2;
            }

            return iSeverityFlag;
        }

        /// <summary>
        /// Constructor required for the serialization/deserialization of the platform
        /// </summary>
        /// <param name="info">Info for the serialization process</param>
        /// <param name="context">Streaming context for the serialization</param>
        public DSOffSimPlatform(SerializationInfo info, StreamingContext context)
        {

        }

      
        #endregion

        //*************************************************************************************************
        #region DeviceExtensionbase implementation
        /// <summary>
        /// The function returns the GUID of the related device.
        /// Please refer to the Help for development the device description file for device specific development. 
        /// </summary>
        /// <returns>Returns the GUID of the specific device.</returns>
        protected override Guid GetDeviceGuid()
        {
            // Guid parsing accepts this parenthesised form. The value ties the extension to its
            // related device, so it must stay unchanged.
            return new Guid("(620D579F-AAFB-4e55-AD83-69DFFD6E1695)");
        }

        /// <summary>
        /// Gets the sub module number of the device extension
        /// Please refer to the Help for development for device specific development
        /// </summary>
        /// <returns>Returns the sub module number</returns>
        protected override Int32 GetSubModuleNumber()
        {
            // The number is static, so every instance reports the same value, 330.
            return m_siSubModuleNumber;
        }

        #endregion
        //*************************************************************************************************

        #region platform implementation

        /// <summary>
        /// Returns the platform type of the platform
        /// </summary>
        [Browsable(false)]
        public override PlatformType ProvidedPlatformType
        {
            get
            {
                // AssignmentInfo uses the same cast value; both places must change together.
                return (PlatformType)26;
            }
        }

        /// <summary>
        /// Provides the default property pages of the platform used for the default configuration within
        /// the platform management's configuration wizard.
        /// Supported purposes: Reassignment.
        /// </summary>
        /// <param name="purpose">Wizard purpose the pages are for.</param>
        /// <param name="commandID">Wizard commandId the pages are for.</param>
        /// <returns>An array of page objects to show.</returns>
        public override object[] ProvideWizardPages(WizardPurpose purpose, int commandID)
        {
            if (purpose == WizardPurpose.AssignmentWizardPurpose)
            {
                object[] oaDriverConfigurationPages = new object[2];

                object oSimNetAssignment = this.Assignment;
                (oSimNetAssignment as DSOffSimAssignment).NetClientInternal = "127.0.0.1";

                oaDriverConfigurationPages[0] = oSimNetAssignment;
                oaDriverConfigurationPages[1] = this;

                return oaDriverConfigurationPages;
            }
            return null;
        }

        /// <summary>
        /// Type as string.
        /// </summary>
        [Browsable(true)]
        public override string TypeInternal
        {
            get
            {
                return base.TypeInternal;
            }
        }

        /// <summary>
        /// Gets display name.
        /// </summary>
        [Browsable(false)]
        public override string DisplayName
        {
            get
            {
                return base.DisplayName;
            }
        }

        /// <summary>
        /// See base class vor details.
        /// </summary>
        /// <param name="propertyNames">Property names which have been changed.</param>
        /// <returns>Returns 0.</returns>
        public override int OnMultipleDevicePropertiesChanged(ref string[] propertyNames)
        {
            // Changes to several properties at once are acknowledged without refreshing anything;
            // only single-property changes update the grid.
            return HRESULT.S_OK;
        }

        /// <summary>
        /// Updates additional platform member, which are required to update the platform representation in SSM.
        /// </summary>
        /// <param name="propertyName">The name of the device property which has been changed.</param>
        /// <returns>Returns S_OK.</returns>
        public override int OnSingleDevicePropertyChanged(string propertyName)
        {

            // Translates device property names to grid property names. Most system settings keep
            // their name, but "SimulationBreakTime" is shown as "BreakAtTime". The four
            // LoadedOfflineSimulation* names refresh this platform's own read-only properties,
            // which read those same device properties. Names not listed are ignored.
            switch (propertyName)
            {
                case "RealtimeAccelerationFactor":
                    if (m_systemSettings != null)
                        m_systemSettings.UpdateGridProperty("RealtimeAccelerationFactor");
                    break;
                case "SingleStepTime":
                    if (m_systemSettings != null)
                        m_systemSettings.UpdateGridProperty("SingleStepTime");
                    break;
                case "SimulationStopTime":
                    if (m_systemSettings != null)
                    {
                        m_systemSettings.UpdateGridProperty("SimulationStopTime");
                    }
                    break;
                case "SimulationBreakTime":
                    if (m_systemSettings != null)
                        m_systemSettings.UpdateGridProperty("BreakAtTime");
                    break;
               case "LoadedOfflineSimulation":
                   UpdateGridProperty("OfflineSimulationFullpath");
                    break;
               case "LoadedOfflineSimulationName":
                    UpdateGridProperty("OfflineSimulation");
                    break;
              case "LoadedOfflineSimulationState":
                    UpdateGridProperty("OfflineSimulationState");
                    break;
            case "LoadedOfflineSimulationDate":
                UpdateGridProperty("OfflineSimulationBuildDateTime");
                    break;             
            }
                       
            return HRESULT.S_OK;
        }

        /// <summary>
        /// Gets the platform's active Variable Description's name as string.
        /// </summary>
        [Browsable(true)]
        public override string ActiveVariableDescriptionInternal
        {
            get
            {
                return base.ActiveVariableDescriptionInternal;
            }
        }
        #endregion
        //*************************************************************************************************
        #region public API implementation

        /// <summary>
        /// Gets the IPmVEOSPlatformConnectionSettings interface object for configuring the connection settings from the platform object.
        /// </summary>
        [Browsable(false)]
        [LocalizableCategory("IDS_CATEGORY_CONNECTION_SETTINGS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase", 17000)]
        [LocalizableDisplayName("IDS_2510_CONNECTION_SETTINGS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [LocalizableDescription("IDS_DESCRIPTION_CONNECTION_SETTINGS_DESC", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [HelpID(50348058)]
        public IPmVEOSPlatformConnectionSettings ConnectionSettings
        {
            get
            {
                return m_connectionSettings;
            }
        }

        /// <summary>
        /// Gets the general settings object for configuring the general settings from the platform object.
        /// </summary>
        [LocalizableCategory("IDS_CATEGORY_GENERAL_SETTINGS", "torneTec.PlatformObjects.Common.Resources.CommonResources", "torneTec.PlatformBase", -10000)]
        [LocalizableDisplayName("IDS_DISPLAY_NAME_GENERAL_SETTINGS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [LocalizableDescription("IDS_DESCRIPTION_GENERAL_SETTINGS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        public DSOffSimGeneralSettings GeneralSettings
        {
            get
            {
                if (m_generalSettings == null)
                {
                    m_generalSettings = new DSOffSimGeneralSettings(this);
                }
                return m_generalSettings;
            }
        }


        /// <summary>
        /// Gets the IPmVEOSAssignment interface object for configuring the assignment from the platform object.
        /// </summary>
        [SortOrder(97000)]
        [LocalizableCategory("IDS_CATEGORY_ASSIGNMENT", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase", 19500)]
        [LocalizableDisplayName("IDS_DISPLAY_NAME_ASSIGNMENT", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [LocalizableDescription("IDS_DESCRIPTION_ASSIGNMENT", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [Browsable(false)]
        public IPmVEOSAssignment Assignment
        {
            get
            {
                // For a non-assignable platform, the assignment is created on first use. An
                // assignable platform has no assignment object here: automation gets a
                // COMException and the grid gets null.
                if (!IsAssignablePlatform)
                {
                    if ((m_OffSimAssignment == null) && (m_assignmentController != null))
                    {
                        m_OffSimAssignment = new DSOffSimAssignment(m_assignmentController);
                    }
                }
                else
                {
                    if (IsAutomated)
                    {
                        throw new COMException(  RDVResources.IDS_PROPERTY_NOT_AVAILABLE);
                    }
                    else
                        return null;
                }
                return m_OffSimAssignment;
            }
        }

        /// <summary>
        /// Gets the IPmVEOSIdentificationInformation interface object for the identification of the platform object.
        /// </summary>
        [LocalizableCategory("IDS_CATEGORY_IDENTIFICATION", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase", 14200)]
        [LocalizableDescription("IDS_DESCRIPTION_IDENTIFICATION", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [Browsable(true)]
        public IPmVEOSIdentificationInformation Identification
        {
            get
            {
                if (m_identificationInformation == null)
                {
                    m_identificationInformation = new DSOffSimIdentificationInformation(this);
                }

                return m_identificationInformation;
            }
        }

 
        /// <summary>
        /// Loads the RTApplication for the plugged instance of the DSOffSimPlatform into the model
        /// </summary>
        /// <param name="ApplicationFullPath">full path to the offline simulation to be loaded (typically SDF) </param>
        public void LoadRealtimeApplication(string ApplicationFullPath)
        {
            // Always resets and reinitializes, even if the same file is already loaded;
            // LoadRealtimeApplicationForModelDesk skips both in that case. If the kernel has no
            // simulation object, nothing is loaded and no error is raised.
            string sApplicationFullPath;

            // Get the application file from a SDF file, if SDF is provided.
            GetApplicationFilePathFromSDF(ApplicationFullPath, out sApplicationFullPath);
            
            // Connecting here lets a load proceed before OnPlatformConnected has run. The
            // simulation handlers are not attached by this path.
            if ( ! m_offsim.IsConnected  )
            {
                m_offsim.Connect();
            }

            //Command the offline simulation to load the model into the platform
            ISimulation OffSim = m_offsim.SimulatorKernel.Simulation;
            if (OffSim != null)
            {
                OffSim.Reset();
                OffSim.Initialize(sApplicationFullPath);
            }
        }

        /// <summary>
        /// Loads the RTApplication for the plugged instance of the DSOffSimPlatform into the model.
        /// RTApp will not be loaded when the simulation model is already loaded by SimNet Manager / SimNet Export Manager.
        /// Avoid double loading.
        /// </summary>
        /// <param name="ApplicationFullPath">full path to the offline simulation to be loaded (typically SDF) </param>
        public void LoadRealtimeApplicationForModelDesk(string ApplicationFullPath)
        {
            string sApplicationFullPath;

            // Get the application file from a SDF file, if SDF is provided.
            GetApplicationFilePathFromSDF(ApplicationFullPath, out sApplicationFullPath);

            if (!m_offsim.IsConnected)
            {
                m_offsim.Connect();
            }

            //Command the offline simulation to load the ASM model into the platform
            ISimulation OffSim = m_offsim.SimulatorKernel.Simulation;
            
            if (OffSim != null)
            {
                // The check uses the resolved application path, not the SDF path.
                Boolean bInitialized = OffSim.IsOsaFileInitialized(sApplicationFullPath);
                if (!bInitialized)
                {
                    OffSim.Reset();
                    OffSim.Initialize(sApplicationFullPath);
                }                
            }
        }

        /// <summary>
        /// Gets the application file named by a system description file (SDF), the XML file whose Application element
        /// holds the application's path (relative to the SDF) in its Path attribute. Any other file is its own application.
        /// </summary>
        /// <param name="ApplicationFullPath">full path to the SDF or application file</param>
        /// <param name="sApplicationFullPath">full path to the application file</param>
        static void GetApplicationFilePathFromSDF(string ApplicationFullPath, out string sApplicationFullPath)
        {
            // A non-SDF path, or an SDF with no Application element carrying Path, yields the
            // input path unchanged. The extension test ignores case, so ".SDF" also counts.
            // XDocument.Load throws for a missing or malformed SDF, and nothing here catches it.
            sApplicationFullPath = ApplicationFullPath;

            if (String.Equals(Path.GetExtension(ApplicationFullPath), ".sdf", StringComparison.OrdinalIgnoreCase))
            {
                foreach (System.Xml.Linq.XElement element in System.Xml.Linq.XDocument.Load(ApplicationFullPath).Descendants())
                {
                    // The first match in document order wins; LocalName ignores any XML namespace
                    // on the element.
                    if (element.Name.LocalName == "Application" && element.Attribute("Path") != null)
                    {
                        // A relative Path is resolved against the SDF's folder: "C:\proj\sys.sdf"
                        // with Path "out\app" gives "C:\proj\out\app", and with "..\app" gives
                        // "C:\app". A rooted Path replaces the folder, because Path.Combine
                        // returns its second argument when that one is rooted.
                        sApplicationFullPath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(ApplicationFullPath)), element.Attribute("Path").Value));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets an container for the RTApplication in order to command the realtime application
        /// </summary>
        [Browsable(false)]
        public IPmVEOSApplication RealTimeApplication
        {
            get
            {
                OfflineSimulationApplication offSimApp = null;
                // Readable only while the platform is connected; otherwise a COMException is
                // thrown. Each read builds a new wrapper, so two reads never return the same
                // object.
                ConnectionState connectionState = ConnectionState;
                if (connectionState == ConnectionState.diConnectionState_Connected)
                {
                    //Check if offline simulation component is connected
                    if (!m_offsim.IsConnected)
                    {
                        m_offsim.Connect();
                    }

                    ISimulation rtApplication = m_offsim.SimulatorKernel.Simulation;

                    offSimApp = new OfflineSimulationApplication(this, rtApplication);
                    return offSimApp;
                }
                else
                {
                    throw new COMException(torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_EXCEPT_PROP_NOT_READABLE_WHILE_DISCONNECTED);
                }
            }
        }

        #endregion
        //*************************************************************************************************
        #region events
        /// <summary>
        /// Event is raised when the platform is connected to the Platform Management.
        /// </summary>
        public event EventHandler<EventArgs> PlatformConnected;
        /// <summary>
        /// Event is raised when the platform is disconnected from Platform Management.
        /// </summary>
        public event EventHandler<EventArgs> PlatformDisconnected;
        /// <summary>
        /// Event is raised when the platform becomes plugged.
        /// </summary>
        public event EventHandler<EventArgs> PlatformPlugged;
        /// <summary>
        /// Event is raised when the platform becomes unplugged.
        /// </summary>
        public event EventHandler<EventArgs> PlatformUnplugged;
        /// <summary>
        /// Event is raised after online calibration has been started.
        /// </summary>
        public event EventHandler<EventArgs> PlatformOnlineCalibrationStarted;
        /// <summary>
        /// Event is raised just before online calibration is started.
        /// </summary>
        public event EventHandler<EventArgs> PlatformOnlineCalibrationStarting;
        /// <summary>
        /// Event is raised when a call to start online calibration is failed.
        /// </summary>
        public event EventHandler<EventArgs> PlatformOnlineCalibrationStartingFailed;
        /// <summary>
        /// Event is raised after online calibration has been stopped.
        /// </summary>
        public event EventHandler<EventArgs> PlatformOnlineCalibrationStopped;
        /// <summary>
        /// Event is raised when the measurement data is lost.
        /// </summary>
        public event EventHandler<EventArgs> PlatformMeasurementDataLost;
        /// <summary>
        /// Event is raised when the platform has started.
        /// </summary>
        public event EventHandler<EventArgs> PlatformMeasurementStarted;
        /// <summary>
        /// Event is raised when measurement is about to be started.
        /// </summary>
        public event EventHandler<EventArgs> PlatformMeasurementStarting;
        /// <summary>
        /// Event is raised when a call to start measurement has failed.
        /// </summary>
        public event EventHandler<EventArgs> PlatformMeasurementStartingFailed;
        /// <summary>
        /// Event is raised when the platform has stopped. 
        /// </summary>
        public event EventHandler<EventArgs> PlatformMeasurementStopped;        

        #endregion
        //*************************************************************************************************
        #region event implementation

        /// <summary>
        /// Send when the device is connected to the Platform Management.
        /// </summary>
        // OnPlatformConnected
        public int OnPlatformConnected()
        {
            //Check if offline simulation component is connected
            if (!m_offsim.IsConnected)
            {
                m_offsim.Connect();
            }

            ISimulation OffSim = m_offsim.SimulatorKernel.Simulation;
            // Every handler, including the kernel message and connection-lost hooks, is attached
            // only when a simulation object exists. Connect and disconnect must stay paired,
            // because only OnPlatformDisconnected removes these handlers.
            if (OffSim != null)
            {
                //Hook on ISimulation
                OffSim.SimulationCompleted += new torneTec.Veos.Common.Components.VeosAccess.SimulationCompletedDelegate(sim_SimulationCompleted);
                // SimulationDownloaded is handled by sim_SimulationInitialized, which unlocks the
                // settings.
                OffSim.SimulationDownloaded += new System.Action(sim_SimulationInitialized);

                OffSim.SimulationPaused += new System.Action(sim_SimulationPaused);
                OffSim.SimulationResumedFromPause += new System.Action(sim_SimulationResumedFromPause);
                OffSim.SimulationStarted += new System.Action(sim_SimulationStarted);
                OffSim.SimulationReseted += new System.Action(sim_SimulationReseted);

                //Hook on ISimulatorKernel
                m_offsim.SimulatorKernel.MessageOccurred += new SubmitMessageEventHandler(sim_MessageOccurred);

                //Connection Lost
                m_offsim.ConnectionLost += new System.Action(sim_ConnectionLost);
            }

            // The result of FireEvent is passed back to the caller unchanged.
            return FireEvent(PlatformConnected);
            
        }

        /// <summary>
        /// Send when the device is disconnected from the Platform Management.
        /// </summary>
        // OnPlatformDisconnected
        public int OnPlatformDisconnected()
        {
           
            //Hook off ISimulation
            ISimulation OffSim = m_offsim.SimulatorKernel.Simulation;
            // Removing with new delegate instances works because delegates compare equal by target
            // and method. The kernel and connection-lost hooks are removed even when no simulation
            // object exists; removing a handler that was never added has no effect.
            if (OffSim != null)
            {
                OffSim.SimulationCompleted -= new torneTec.Veos.Common.Components.VeosAccess.SimulationCompletedDelegate(sim_SimulationCompleted);
                OffSim.SimulationDownloaded -= new System.Action(sim_SimulationInitialized);

                OffSim.SimulationPaused -= new System.Action(sim_SimulationPaused);
                OffSim.SimulationResumedFromPause -= new System.Action(sim_SimulationResumedFromPause);
                OffSim.SimulationStarted -= new System.Action(sim_SimulationStarted);
                OffSim.SimulationReseted -= new System.Action(sim_SimulationReseted);
            }

            //Hook off ISimulatorKernel
            m_offsim.SimulatorKernel.MessageOccurred -= new SubmitMessageEventHandler(sim_MessageOccurred);

            //Connection Lost
            m_offsim.ConnectionLost -= new System.Action(sim_ConnectionLost);

            // Fire the appropriate event
            Int32 hr = 0;
            try
            {
                // m_systemSettings is null if the system settings were never opened. The exception
                // is swallowed, and the finally still fires PlatformDisconnected so its result is
                // returned.
                m_systemSettings.SimulationSettingsEditable = true;
            }
            catch (Exception )
            {
               // Nothing to do
            }
            finally
            {
                hr = FireEvent(PlatformDisconnected);
            }
            return hr;
        }

        /// <summary>
        /// Send when the device is plugged.
        /// </summary>
        // OnPlatformPlugged
        public int OnPlatformPlugged()
        {

            return FireEvent(PlatformPlugged);
        }

        /// <summary>
        /// Send when the device is unplugged.
        /// </summary>
        // OnPlatformUnplugged
        public int OnPlatformUnplugged()
        {
            return FireEvent(PlatformUnplugged);
        }

        /// <summary>
        /// Send when online calibration has been started.
        /// </summary>
        // OnPlatformOnlineCalibrationStarted
        public int OnPlatformOnlineCalibrationStarted()
        {
            return FireEvent(PlatformOnlineCalibrationStarted);
        }

        /// <summary>
        /// Send just before online calibration will be started.
        /// </summary>
        // OnPlatformOnlineCalibrationStarting
        public int OnPlatformOnlineCalibrationStarting()
        {
            return FireEvent(PlatformOnlineCalibrationStarting);
        }

        /// <summary>
        /// Send when online calibration failed to start.
        /// </summary>
        // OnPlatformOnlineCalibrationStartingFailed
        public int OnPlatformOnlineCalibrationStartingFailed()
        {
            return FireEvent(PlatformOnlineCalibrationStartingFailed);
        }

        /// <summary>
        /// Send when online calibration has been stopped.
        /// </summary>
        // OnPlatformOnlineCalibrationStopped
        public int OnPlatformOnlineCalibrationStopped()
        {
            return FireEvent(PlatformOnlineCalibrationStopped);
        }

        /// <summary>
        /// Send when the measurement data is lost.
        /// </summary>
        // OnPlatformMeasurementDataLost
        public int OnPlatformMeasurementDataLost()
        {
            return FireEvent(PlatformMeasurementDataLost);
        }

        /// <summary>
        /// Send when the measurement has been started.
        /// </summary>
        // OnPlatformMeasurementStarted
        public int OnPlatformMeasurementStarted()
        {
            return FireEvent(PlatformMeasurementStarted);
        }

        /// <summary>
        /// Send just before the measurement will be started.
        /// </summary>
        // OnPlatformMeasurementStarting
        public int OnPlatformMeasurementStarting()
        {
            return FireEvent(PlatformMeasurementStarting);
        }

        /// <summary>
        /// Send when the start of measurement has been failed.
        /// </summary>
        // OnPlatformMeasurementStartingFailed
        public int OnPlatformMeasurementStartingFailed()
        {
            return FireEvent(PlatformMeasurementStartingFailed);
        }

        /// <summary>
        /// Send when the measurement has been stopped.
        /// </summary>
        // OnPlatformMeasurementStopped
        public int OnPlatformMeasurementStopped()
        {
            return FireEvent(PlatformMeasurementStopped);
        }
        #endregion
        //*************************************************************************************************

        #region IPlatformRegister

        /// <summary>
        /// To be called from SSM to register a platform. Only required in the scenario: 
        /// Add platform -> configure assignment settings -> connect -> platform becomes automated -> register.
        /// </summary>
        /// <param name="registerInfo">Register information</param>
        void IPlatformRegister.Register(IPlatformRegisterInfo registerInfo)
        {
            // The info is kept for AssignFromRegisterInfo and GetRegistrationInfo. A null argument
            // also clears the four device properties to empty strings. "MACAddress", "BoardName"
            // and "MotherBoardType" are the keys DSOffSimIdentificationInformation reads. The IP
            // address goes to "RegisterIPAddress", not to the "IPAddress" key behind
            // Identification.IPAddress.
            m_RegisterInfo = registerInfo;

            if (registerInfo != null)
            {
                SetDevicePropertyValue("RegisterIPAddress", registerInfo.IPAddress);
                SetDevicePropertyValue("MACAddress", registerInfo.MACAddress);
                SetDevicePropertyValue("BoardName", registerInfo.Name);
                SetDevicePropertyValue("MotherBoardType", registerInfo.PlatformType);
            }
            else
            {
                SetDevicePropertyValue("RegisterIPAddress", string.Empty);
                SetDevicePropertyValue("MACAddress", string.Empty);
                SetDevicePropertyValue("BoardName", string.Empty);
                SetDevicePropertyValue("MotherBoardType", string.Empty);
            }
        }

        /// <summary>
        /// Get the registration information.
        /// </summary>
        [Browsable(false)]
        public IPlatformRegisterInfo RegisterInfo
        {
            get
            {
                return m_RegisterInfo;
            }
        }

        /// <summary>
        /// Get the IPlatformRegisterInfo.
        /// </summary>
        /// <returns></returns>
        protected override IPlatformRegistrationInfo GetRegistrationInfo()
        {
            // Returns null when nothing is registered, and also when the stored info does not
            // implement IPlatformRegistrationInfo.
            return m_RegisterInfo as IPlatformRegistrationInfo;
        }
        #endregion IPlatformRegister

        #region torneTec.PlatformManagement.Automation.IPmVEOSPlatform

        /// <summary>
        /// Gets the system settings object for configuring the offline simulation settings from the platform object.
        /// </summary>
        [LocalizableCategory("IDS_CATEGORY_OFFSIM_SETTINGS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase", 16000)]
        [LocalizableDisplayName("IDS_DISPLAY_NAME_GENERAL_SETTINGS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [LocalizableDescription("IDS_DESCRIPTION_GENERAL_SETTINGS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        public DSOffSimSystemSettings OffSimSystemSettings
        {
            get
            {
                if (m_systemSettings == null)
                {
                    m_systemSettings = new DSOffSimSystemSettings(this);
                }
                return m_systemSettings;
            }
        }

        /// <summary>
        /// Get the current loaded OfflineSimulation App Name
        /// </summary>
        [LocalizableDescription("IDS_DESCRIPTION_OFFLINE_SIMULATION", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [SortOrder(16900)]
        [LocalizableCategory("IDS_CATEGORY_OFFLINE_SIMULATION", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase", 19000)]
        [ReadOnly(true)]
        [LocalizableDisplayName("IDS_DISPLAY_NAME_OFFLINE_SIMULATION", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        public string OfflineSimulation
        {
            get
            {
                // Reads a device property that OnSingleDevicePropertyChanged maps to this name;
                // keep the two in step when renaming.
                return ReadStringDeviceProperty("LoadedOfflineSimulationName");
            }
        }

        /// <summary>
        /// Gets the current loaded OfflineSimulation Fullpath
        /// </summary>
        [ReadOnly(true)]
        [LocalizableDescription("IDS_DESCRIPTION_OFFLINE_SIMULATION_FULL_PATH", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [LocalizableDisplayName("IDS_DISPLAY_NAME_OFFLINE_SIMULATION_FULL_PATH", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [LocalizableCategory("IDS_CATEGORY_OFFLINE_SIMULATION", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase", 19000)]
        [SortOrder(16800)]
        public string OfflineSimulationFullpath
        {
            get
            {
                return ReadStringDeviceProperty("LoadedOfflineSimulation");
            }
        }

        /// <summary>
        /// Gets the current loaded OfflineSimulation BuildDate time
        /// </summary>
        [LocalizableDescription("IDS_DESCRIPTION_OFFSIM_BUILDDATETIME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [SortOrder(16700)]
        [ReadOnly(true)]
        [LocalizableDisplayName("IDS_DISPLAY_NAME_BUILD_DATE_TIME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [LocalizableCategory("IDS_CATEGORY_OFFLINE_SIMULATION", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase", 19000)]
        public string OfflineSimulationBuildDateTime
        {
            get
            {
                return ReadStringDeviceProperty("LoadedOfflineSimulationDate");
            }
        }


        /// <summary>
        /// Gets the current OfflineSimulationState
        /// </summary>
        [LocalizableDisplayName("IDS_DISPLAY_NAME_OFFSIM_STATE", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [SortOrder(16850)]
        [LocalizableCategory("IDS_CATEGORY_OFFLINE_SIMULATION", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase", 19000)]
        [LocalizableDescription("IDS_DESCRIPTION_OFFSIM_STATE", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [ReadOnly(true)]
        public SimulatorState OfflineSimulationState
        {
            get
            {
                // Falls back to sNoneState when the read fails, and passes exceptions on only
                // under automation. Unboxing throws if the stored value is neither this enum nor
                // its underlying integer type, and that also lands in the catch.
                SimulatorState result = SimulatorState.sNoneState;
                Boolean bOK = false;
                

                object o;
                try
                {
                    bOK = GetDevicePropertyValue("LoadedOfflineSimulationState", out o);

                    if (bOK)
                    {
                        if (bOK)
                        {
                            result = (SimulatorState)o;
                        }
                    }
                }

                catch (Exception ex)
                {
                    if (IsAutomated)
                    {
                        throw ex;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Notifies the UI of a new property change. 
        /// </summary>
        /// <param name="propertyName">Name of the property to notify the change for.</param>
        public void UpdateGridProperty(string propertyName)
        {
            // OnSingleDevicePropertyChanged relies on this to refresh this platform's own grid
            // rows.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// PropertyChanged event handler. It is called every time a property of the platform has been changed.
        /// </summary>      
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Performs an assignment to the platform object.
        /// </summary>
        /// <param name="mode">The Assignment mode (source or target)</param>
        /// <param name="registerInfo">The IPlatformRegisterInfo to be applied (optional)</param>
        /// <remarks>
        /// If there is no IPlatformRegisterInfo, the registerInfo which shall be set with IPlatformRegister
        /// will be used.
        /// </remarks>
        public void AssignFromRegisterInfo(AssignmentMode mode, IPlatformRegisterInfo registerInfo)
        {
            // The argument takes precedence over the registered info; with neither, nothing is
            // set. The assignment mode is written first. Source and Target set the same network
            // connection type and net client; any other mode sets only the mode.
            IPlatformRegisterInfo preferredInfo = registerInfo != null ? registerInfo : m_RegisterInfo;

            if (preferredInfo != null)
            {
                SetProperty(PlatformProperty.diStateMachine_Assignment_Controller, mode);

                switch (mode)
                {
                    case AssignmentMode.diAssignmentMode_Source:
                        // For both modes, the net client is the register info's IP address.
                        SetProperty(PlatformProperty.diPlatform_Control_Connection_Type, InterfaceConnectionType.diConnection_type_network);
                        SetProperty(PlatformProperty.diPlatform_Control_Net_Client, preferredInfo.IPAddress);
                        break;
                    case AssignmentMode.diAssignmentMode_Target:
                        SetProperty(PlatformProperty.diPlatform_Control_Connection_Type, InterfaceConnectionType.diConnection_type_network);
                        SetProperty(PlatformProperty.diPlatform_Control_Net_Client, preferredInfo.IPAddress);
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Sets/gets the assignment information.
        /// </summary>
        [Browsable(false)]
        public torneTec.InterfaceDefinitions.PlatformManagement.Assignment.IAssignmentInfo AssignmentInfo
        {
            get
            {
                // Builds a new object on each read. The connection type is always network, and the
                // platform type matches ProvidedPlatformType.
                return new AssignmentInfo()
                {
                    NetClient = m_assignmentController.NetClient,
                    PlatformType = (PlatformType)26,
                    Mode = m_assignmentController.AssignmentMode,
                    ConnectionType = InterfaceConnectionType.diConnection_type_network
                };
            }
            set
            {
                // A null value is ignored. Otherwise the info is converted and applied as if it
                // had been registered, but m_RegisterInfo is not replaced.
                if (value != null)
                {   // Create IPlatformRegisterInfo from assignment information
                    IPlatformRegisterInfo registerInfo = PlatformRegisterInfo.Create(value);

                    // Perform assignment on platform object (see also IPlatformRegister.Register)
                    AssignFromRegisterInfo(value.Mode, registerInfo);
                }
            }
        }

        /// <summary>
        /// Loads an real-time application for the specified platform object.
        /// </summary>
        /// <param name="applicationFullPath">The full path of the application.</param>
        /// <param name="options">The options for handling the RT application while loading.</param>
        /// <returns>The loaded real-time application object or null if loading failed.</returns>
        public torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.IRealTimeApplication LoadRTApplication(string applicationFullPath, torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.LoadOption options)
        {
            // Validate parameter.
            if (ConnectionState == ConnectionState.diConnectionState_NoConnection)
            {
                // Each precondition failure returns null rather than throwing: no connection, an
                // empty or missing path, or a blocked global state. The existence check uses the
                // given path, so for an SDF the application file it names is not checked.
                return null;
            }

            if (String.IsNullOrEmpty(applicationFullPath)
                || !File.Exists(applicationFullPath))
            {
                return null;
            }

            // Check global state
            IGlobalStateProvider globalState = this.FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderGlobaleStateManager) as IGlobalStateProvider;
            if (globalState != null)
            {
                int result;
                // Any nonzero result for gsDownloaded blocks the load. Without a global state
                // provider, this check is skipped.
                globalState.GetGlobalState(GlobalState.gsDownloaded, out result);
                if (result != 0)
                {
                    return null;
                }
            }

            torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.IRealTimeApplication loadedApplication = null;

            // Parse options.
            bool bStopSimulation = (options & torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.LoadOption.StopSimulation) == torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.LoadOption.StopSimulation;
            bool bWaitForRTCompletion = (options & torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.LoadOption.WaitForRTCompletion) == torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.LoadOption.WaitForRTCompletion;

            // Stop simulation if specified.
            if (bStopSimulation)
            {
                ISimulation OffSim = m_offsim.SimulatorKernel.Simulation; 
                if (OffSim != null)
                {
                    // The simulation is stopped before loading only when requested; without the
                    // flag, a running simulation is left as it is here.
                    OffSim.Stop();
                }
            }

            // Load application.
            // Load the RTApp into app.
            LoadRealtimeApplicationForModelDesk(applicationFullPath);

            // Add loaded RTApp to IRealTimeApplications, in this case only one is possible for offline simulation.
            string sApplicationFullPath;
            // RTApplications holds at most one entry, and none when not connected; in that case
            // null is returned even though the load above has run. With WaitForRTCompletion, the
            // loaded simulation is started right after loading.
            foreach (torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.IRealTimeApplication rtApp in RTApplications)
            {
                // Get the application file from a SDF file, if SDF is provided.
                GetApplicationFilePathFromSDF(applicationFullPath, out sApplicationFullPath);

                loadedApplication = rtApp;

                //Command the offline simulation to start the current RT application
                if (bWaitForRTCompletion)
                {
                    ISimulation OffSim = m_offsim.SimulatorKernel.Simulation; 
                    if (OffSim != null)
                    {
                        OffSim.Start(false);
                    }
                   
                }
            }

            return loadedApplication;
        }

      
        /// <summary>
        /// Returns loaded RT apps.
        /// </summary>
        /// <remarks>For an offline simulation, only one RTApp can be available.</remarks>
        [Browsable(false)]
        public torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.IRealTimeApplications RTApplications
        {
            get
            {
                return GetRTApplicationsInternal();
            }
        }

        private torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.IRealTimeApplications GetRTApplicationsInternal()
        {
            // Builds a fresh collection on each read. Unlike RealTimeApplication, no connect is
            // attempted here. The wrapper is added even if the kernel reports no simulation
            // object.
            torneTec.PlatformManagement.PlatformObjects.RealTimeApplications rtApps = new PlatformManagement.PlatformObjects.RealTimeApplications();
            OfflineSimulationApplication offSimApp = null;
            ConnectionState connectionState = ConnectionState;
            if (connectionState == ConnectionState.diConnectionState_Connected)
            {
                ISimulation rtApplication = m_offsim.SimulatorKernel.Simulation; 
                offSimApp = new OfflineSimulationApplication(this, rtApplication);
                rtApps.RTApplications.Add(offSimApp);
            }
            return rtApps;
        }

        /// <summary>
        /// Checks if the my implementation supports the provided PlatformInformation.
        /// </summary>
        /// <param name="poInformation">The PlatformInformation used to query the value.</param>
        /// <returns>Returns <see langword="true"/> if the value is found and therefor supported, <see langword="false"/> otherwise.</returns>
        public override bool HasPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation poInformation)
        {
            // This class answers three information kinds and leaves the rest to the base class.
            // GetPlatformInformation must handle the same three.
            bool hasInformation = false;

            switch (poInformation)
            {
                case torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.piStateMachine_Net_Client_IP:
                case torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.piVariableDescriptionName:
                case torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.piStateMachine_Simulator_State:
                    hasInformation = true;
                    break;
                default:
                    hasInformation = base.HasPlatformInformation(poInformation);
                    break;
            }

            return hasInformation;
        }

        /// <summary>
        /// Gets the requested value based on the given PlatformInformation.
        /// </summary>
        /// <param name="poInformation">The PlatformInformation used to query the value.</param>
        /// <returns>Returns the requested value of the provided PlatformInformation, if not supported <see langword="null"/> is returned.</returns>
        public override object GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation poInformation)
        {
            Object oReturnValue = null;

            switch (poInformation)
            {
                case torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.piStateMachine_Net_Client_IP:
                    // The net client IP comes from the connection settings object created in the
                    // constructor.
                    oReturnValue = ConnectionSettings.IPAddress;
                    break;
                case torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.piVariableDescriptionName:
                    oReturnValue = ActiveVariableDescriptionInternal;
                    break;
                case torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.piStateMachine_Simulator_State:
 
                   oReturnValue = (int)SimulatorState.sNoneState;

                   // The returned value is whatever GetProperty writes to its out argument for
                   // diOffline_Sim_State.
                   this.GetProperty(PlatformProperty.diOffline_Sim_State, out oReturnValue);
                   break;
                default:
                    oReturnValue = base.GetPlatformInformation(poInformation);
                    break;
            }

            return oReturnValue;
            
        }
        #endregion torneTec.PlatformManagement.Automation.IPmVEOSPlatform

        #region IPmVEOSPlatform Member

        /// <summary>
        /// Gets the IPmVEOSGeneralSettings-derived interface object for configuring the general settings.
        /// </summary>
        IPmVEOSGeneralSettings IPmVEOSPlatform.GeneralSettings
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // Same pattern for every member below. Off the STA thread, the lambda calls
                    // this member again through the interface by way of the invoker. On the STA
                    // thread, the plain member runs with the automation flag set, and the using
                    // block clears the flag even on exceptions. The cast is needed because
                    // explicit implementations are reachable only through the interface.
                    STAInvoker.STACallWrapper<IPmVEOSGeneralSettings> CallPlatformQuery = new STAInvoker.STACallWrapper<IPmVEOSGeneralSettings>(() => ((IPmVEOSPlatform)this).GeneralSettings);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return GeneralSettings;
                }

            }
        }

        /// <summary>
        /// Gets the IPmVEOSPlatformConnectionSettings-derived interface object for configuring the connection settings.
        /// </summary>
        IPmVEOSPlatformConnectionSettings IPmVEOSPlatform.ConnectionSettings
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IPmVEOSPlatformConnectionSettings> CallPlatformQuery = new STAInvoker.STACallWrapper<IPmVEOSPlatformConnectionSettings>(() => ((IPmVEOSPlatform)this).ConnectionSettings);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return ConnectionSettings;
                }
            }
        }

        /// <summary>
        /// Gets the IPmVEOSIdentificationInformation-derived interface object for configuring the identification information only of the platform.
        /// </summary>
        IPmVEOSIdentificationInformation IPmVEOSPlatform.Identification
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IPmVEOSIdentificationInformation> CallPlatformQuery = new STAInvoker.STACallWrapper<IPmVEOSIdentificationInformation>(() => ((IPmVEOSPlatform)this).Identification);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return Identification;
                }
            }
        }

        /// <summary>
        /// Gets the IPmVEOSAssignment-derived interface object for configuring the assignment one platform.
        /// </summary>
        IPmVEOSAssignment IPmVEOSPlatform.Assignment
        {
            get 
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IPmVEOSAssignment> CallPlatformQuery = new STAInvoker.STACallWrapper<IPmVEOSAssignment>(() => ((IPmVEOSPlatform)this).Assignment);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return Assignment;
                }
            }
        }

        /// <summary>
        /// Gets the name of this platform.
        /// </summary>
        string IPmVEOSPlatform.Name
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> CallPlatformQuery = new STAInvoker.STACallWrapper<string>(() => ((IPmVEOSPlatform)this).Name);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    // Reads base.Name directly.
                    return base.Name;
                }
            }
        }

        /// <summary>
        /// Returns the name of the platform including all management information.
        /// </summary>
        string IPmVEOSPlatform.DisplayName
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> CallPlatformQuery = new STAInvoker.STACallWrapper<string>(() => ((IPmVEOSPlatform)this).DisplayName);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return DisplayName;
                }
            }
        }

        /// <summary>
        /// Returns the unique name for the selected platform.
        /// </summary>
        string IPmVEOSPlatform.UniqueName
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> CallPlatformQuery = new STAInvoker.STACallWrapper<string>(() => ((IPmVEOSPlatform)this).UniqueName);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return UniqueName;
                }
            }
        }

        /// <summary>
        /// Returns true, when the platform can be assigned to a device.
        /// </summary>
        bool IPmVEOSPlatform.IsAssignable
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> CallPlatformQuery = new STAInvoker.STACallWrapper<bool>(() => ((IPmVEOSPlatform)this).IsAssignable);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return IsAssignable;
                }
            }
        }

        /// <summary>
        /// Returns the device's current connection state.
        /// </summary>
        ConnectionState IPmVEOSPlatform.ConnectionState
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<ConnectionState> CallPlatformQuery = new STAInvoker.STACallWrapper<ConnectionState>(() => ((IPmVEOSPlatform)this).ConnectionState);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return ConnectionState;
                }
            }
        }

        /// <summary>
        /// Returns the platform's provided capabilities.
        /// </summary>
        Capabilities IPmVEOSPlatform.Capabilities
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<Capabilities> CallPlatformQuery = new STAInvoker.STACallWrapper<Capabilities>(() => ((IPmVEOSPlatform)this).Capabilities);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return Capabilities;
                }
            }
        }

        /// <summary>
        /// Returns the type as enum for the actual selected platform. 
        /// </summary>
        PlatformType IPmVEOSPlatform.Type
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<PlatformType> CallPlatformQuery = new STAInvoker.STACallWrapper<PlatformType>(() => ((IPmVEOSPlatform)this).Type);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return Type;
                }
            }
        }

        /// <summary>
        /// Returns the state the platform is currently in.
        /// </summary>
        PlatformCalibrationState IPmVEOSPlatform.CalibrationState
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<PlatformCalibrationState> CallPlatformQuery = new STAInvoker.STACallWrapper<PlatformCalibrationState>(() => ((IPmVEOSPlatform)this).CalibrationState);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return CalibrationState;
                }
            }
        }

        /// <summary>
        /// Returns the proposed calibration state of the platform.
        /// </summary>
        PlatformProposedCalibrationState IPmVEOSPlatform.ProposedCalibrationState
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<PlatformProposedCalibrationState> CallPlatformQuery = new STAInvoker.STACallWrapper<PlatformProposedCalibrationState>(() => ((IPmVEOSPlatform)this).ProposedCalibrationState);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return ProposedCalibrationState;
                }
            }
        }

        /// <summary>
        /// Returns the state the platform is currently in.
        /// </summary>
        MeasurementState IPmVEOSPlatform.MeasurementState
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<MeasurementState> CallPlatformQuery = new STAInvoker.STACallWrapper<MeasurementState>(() => ((IPmVEOSPlatform)this).MeasurementState);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return MeasurementState;
                }
            }
        }

        /// <summary>
        /// Returns an object, which represents the RTApplication loaded on the platform.
        /// </summary>
        IPmVEOSApplication IPmVEOSPlatform.RealTimeApplication
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IPmVEOSApplication> CallPlatformQuery = new STAInvoker.STACallWrapper<IPmVEOSApplication>(() => ((IPmVEOSPlatform)this).RealTimeApplication);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return RealTimeApplication;
                }
            }
        }

        /// <summary>
        /// Returns the status bar description value of the platform as SAFEARRAY.
        /// Only used for Automation.
        /// </summary>
        object IPmVEOSPlatform.VariableDescriptions
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> CallPlatformQuery = new STAInvoker.STACallWrapper<object>(() => ((IPmVEOSPlatform)this).VariableDescriptions);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return VariableDescriptions;
                }
            }
        }

        /// <summary>
        /// Returns the active status bar description value of the platform.
        /// Only used for Automation.
        /// </summary>
        object IPmVEOSPlatform.ActiveVariableDescription
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> CallPlatformQuery = new STAInvoker.STACallWrapper<object>(() => ((IPmVEOSPlatform)this).ActiveVariableDescription);

                    return m_STAInvoker.Call(CallPlatformQuery);
                }
                using (new AutomationFlag(true))
                {
                    return ActiveVariableDescription;
                }
            }
        }

        /// <summary>
        /// Queries the platform for start of measurement availability.
        /// </summary>
        /// <returns>
        /// <value>true</value>, if the platform can be started,
        /// <value>false</value> otherwise
        /// </returns>
        bool IPmVEOSPlatform.CanStartMeasurement()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // Passes the method group instead of a lambda; both forms end up calling this
                // member again on the STA thread.
                STAInvoker.STACallWrapper<bool> CallCanStart = new STAInvoker.STACallWrapper<bool>(((IPmVEOSPlatform)this).CanStartMeasurement);

                return m_STAInvoker.Call(CallCanStart);
            }
            using (new AutomationFlag(true))
            {
                return base.CanStartMeasurement();
            }
        }

        /// <summary>
        /// Queries the platform for stop of measurement availability.
        /// </summary>
        /// <returns>
        /// <value>true</value>, if the platform can be stopped,
        /// <value>false</value> otherwise
        /// </returns>
        bool IPmVEOSPlatform.CanStopMeasurement()
        {

            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<bool> CallCanStop = new STAInvoker.STACallWrapper<bool>(((IPmVEOSPlatform)this).CanStopMeasurement);

                return m_STAInvoker.Call(CallCanStop);
            }
            using (new AutomationFlag(true))
            {
                return base.CanStopMeasurement();
            }
        }

        /// <summary>
        /// Starts the measurement.
        /// </summary>
        void IPmVEOSPlatform.StartMeasurement()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid CallStartMeasurement = new STAInvoker.STACallWrapperVoid(((IPmVEOSPlatform)this).StartMeasurement);

                m_STAInvoker.Call(CallStartMeasurement);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    base.StartMeasurement();
                }
            }
        }

        /// <summary>
        /// Stops the measurement.
        /// </summary>
        void IPmVEOSPlatform.StopMeasurement()
        {

            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid CallStopMeasurement = new STAInvoker.STACallWrapperVoid(((IPmVEOSPlatform)this).StopMeasurement);

                m_STAInvoker.Call(CallStopMeasurement);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    base.StopMeasurement();
                }
            }
        }

        /// <summary>
        /// Connects the platform to the actor of a certain target.
        /// </summary>
        void IPmVEOSPlatform.Connect()
        {

            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid CallConnect = new STAInvoker.STACallWrapperVoid(((IPmVEOSPlatform)this).Connect);

                m_STAInvoker.Call(CallConnect);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    base.Connect();
                }
            }
        }

        /// <summary>
        /// Disconnects the platform from the actor of a certain target.
        /// </summary>
        void IPmVEOSPlatform.Disconnect()
        {

            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid CallDisconnect = new STAInvoker.STACallWrapperVoid(((IPmVEOSPlatform)this).Disconnect);

                m_STAInvoker.Call(CallDisconnect);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    base.Disconnect();
                }
            }
        }

        /// <summary>
        /// Loads the RTApplication for the plugged instance of DSOffSimPlatform into the model
        /// </summary>
        /// <param name="ApplicationFullPath">full path to the offline simulation to be loaded (typically SDF) </param>
        void IPmVEOSPlatform.LoadRealtimeApplication(string ApplicationFullPath)
        {

            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<string> CallLoadRealtimeApplication = new STAInvoker.STACallWrapperVoid<string>(((IPmVEOSPlatform)this).LoadRealtimeApplication);

                // The path is passed as a separate argument so that the re-entered call receives
                // it on the STA thread.
                m_STAInvoker.Call(CallLoadRealtimeApplication, ApplicationFullPath);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    // The automation load takes the full reset path of LoadRealtimeApplication,
                    // not LoadRealtimeApplicationForModelDesk, so an already loaded file is loaded
                    // again.
                    LoadRealtimeApplication(ApplicationFullPath);
                }
            }
        }

        /// <summary>
        /// Queries the platform for start of online calibration availability.
        /// </summary>
        /// <returns>
        /// <value>true</value>, if the platform can be started,
        /// <value>false</value> otherwise
        /// </returns>
        bool IPmVEOSPlatform.CanStartOnlineCalibration()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<bool> CallCanStart = new STAInvoker.STACallWrapper<bool>(((IPmVEOSPlatform)this).CanStartOnlineCalibration);

                return m_STAInvoker.Call(CallCanStart);
            }
            using (new AutomationFlag(true))
            {
                return base.CanStartOnlineCalibration();
            }

        }

        /// <summary>
        /// Queries the platform for stop of online calibration availability.
        /// </summary>
        /// <returns>
        /// <value>true</value>, if the platform can be stopped,
        /// <value>false</value> otherwise
        /// </returns>
        bool IPmVEOSPlatform.CanStopOnlineCalibration()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<bool> CallCanStop = new STAInvoker.STACallWrapper<bool>(((IPmVEOSPlatform)this).CanStopOnlineCalibration);

                return m_STAInvoker.Call(CallCanStop);
            }
            using (new AutomationFlag(true))
            {
                return base.CanStopOnlineCalibration();
            }
        }

        /// <summary>
        /// Starts the online calibration.
        /// </summary>
        void IPmVEOSPlatform.StartOnlineCalibration()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid CallStartOnlineCalibration = new STAInvoker.STACallWrapperVoid(((IPmVEOSPlatform)this).StartOnlineCalibration);

                m_STAInvoker.Call(CallStartOnlineCalibration);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    base.StartOnlineCalibration();
                }
            }
        }

        /// <summary>
        /// Stops the online calibration.
        /// </summary>
        void IPmVEOSPlatform.StopOnlineCalibration()
        {

            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid CallStopOnlineCalibration = new STAInvoker.STACallWrapperVoid(((IPmVEOSPlatform)this).StopOnlineCalibration);

                m_STAInvoker.Call(CallStopOnlineCalibration);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    base.StopOnlineCalibration();
                }
            }
        }

        
        #endregion IPmVEOSPlatform Member
    }

}
