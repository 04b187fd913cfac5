// Stand-in for the base classes of ControlDesk's platform objects (torneTec.PlatformBase):
// DeviceExtensionBase, GeneralSettingsBase, the RDV assignment base classes and RegisterInfoBase.
// A device extension keeps its connection, measurement and calibration states and its device
// properties; connecting, disconnecting and starting or stopping measurement and online calibration
// move those states and call the platform's own event handlers, as the host does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common;
using torneTec.Common.Automation;
using torneTec.Common.MessageHandler;
using torneTec.HostCoreServer.FeatureClientWrapper;
using torneTec.InterfaceDefinitions.BaseInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.baseTypes;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.PlatformObjects;
using torneTec.PlatformObjects.Common.Resources;
using torneTec.Utility;

namespace torneTec.PlatformObjects
{
    public abstract class DeviceExtensionBase : IPlatformObject, IBasePlatform
    {
        readonly Dictionary<string, object> m_deviceProperties = new Dictionary<string, object>();
        readonly Dictionary<PlatformProperty, object> m_properties = new Dictionary<PlatformProperty, object>();

        public string PoName { get; set; }

        public string PoExperimentName { get; set; } = "";

        /// <summary>The host's feature manager, handed in when the host creates the platform.</summary>
        public IFeatureManager FeatureManager { get; set; }

        /// <summary>The host's message wrapper, handed in when the host creates the platform.</summary>
        public MessageWrapper MessageWrapper { get; set; }

        public ConnectionState ConnectionState { get; private set; } = ConnectionState.Disconnected;

        public MeasurementState MeasurementState { get; private set; } = MeasurementState.Stopped;

        public PlatformCalibrationState CalibrationState { get; private set; } = PlatformCalibrationState.Offline;

        public PlatformProposedCalibrationState ProposedCalibrationState =>
            CalibrationState == PlatformCalibrationState.Online ? PlatformProposedCalibrationState.Online : PlatformProposedCalibrationState.Offline;

        public abstract PlatformType ProvidedPlatformType { get; }

        public PlatformType Type => ProvidedPlatformType;

        public string Name => PoName;

        public string UniqueName => PoName;

        public virtual string TypeInternal => ProvidedPlatformType.ToString();

        public virtual string DisplayName => PoName + " (" + TypeInternal + ")";

        public virtual string ActiveVariableDescriptionInternal => ReadStringDeviceProperty("ActiveVariableDescription");

        public object ActiveVariableDescription => ActiveVariableDescriptionInternal;

        public object VariableDescriptions => new object[] { ActiveVariableDescriptionInternal };

        public Capabilities Capabilities =>
            (this is IPlatformMeasurement ? Capabilities.Measurement : Capabilities.None)
            | (this is IPlatformCalibration ? Capabilities.Calibration : Capabilities.None);

        public bool IsAutomated => AutomationFlag.IsSet;

        /// <summary>True for a placeholder platform that another platform can be assigned to.</summary>
        public bool IsAssignablePlatform => AssignmentHelper.IsAssignablePlatform(this, FeatureManager);

        public bool IsAssignable => IsAssignablePlatform;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected abstract Guid GetDeviceGuid();

        protected abstract int GetSubModuleNumber();

        protected virtual IPlatformRegistrationInfo GetRegistrationInfo()
        {
            return null;
        }

        public virtual object[] ProvideWizardPages(WizardPurpose purpose, int commandID)
        {
            return null;
        }

        public virtual bool HasPlatformInformation(PlatformInformation poInformation)
        {
            return false;
        }

        public virtual object GetPlatformInformation(PlatformInformation poInformation)
        {
            return null;
        }

        #region device properties

        public bool GetDevicePropertyValue(string name, out object value)
        {
            return m_deviceProperties.TryGetValue(name, out value);
        }

        public bool SetDevicePropertyValue(string name, object value)
        {
            m_deviceProperties[name] = value;
            OnSingleDevicePropertyChanged(name);
            return true;
        }

        public string ReadStringDeviceProperty(string name)
        {
            object value;
            return GetDevicePropertyValue(name, out value) ? Convert.ToString(value) : "";
        }

        public virtual int OnSingleDevicePropertyChanged(string propertyName)
        {
            return HRESULT.S_OK;
        }

        public virtual int OnMultipleDevicePropertiesChanged(ref string[] propertyNames)
        {
            return HRESULT.S_OK;
        }

        public void SetProperty(PlatformProperty property, object value)
        {
            m_properties[property] = value;
        }

        public void GetProperty(PlatformProperty property, out object value)
        {
            m_properties.TryGetValue(property, out value);
        }

        /// <summary>Throws when the platform is connected: the setting may only change while disconnected.</summary>
        public void CheckDeviceStateDisconnected()
        {
            if (ConnectionState != ConnectionState.Disconnected)
                throw new COMException(CommonResources.IDS_EXCEPT_PROP_NOT_WRITABLE_WHILE_CONNECTED);
        }

        #endregion

        #region connection, measurement, calibration

        public void Connect()
        {
            if (ConnectionState == ConnectionState.Connected)
                return;
            ConnectionState = ConnectionState.Connected;
            try
            {
                (this as IConnectionEvents)?.OnPlatformConnected();
            }
            catch
            {
                ConnectionState = ConnectionState.Disconnected;
                throw;
            }
        }

        public void Disconnect()
        {
            if (ConnectionState == ConnectionState.Disconnected)
                return;
            ConnectionState = ConnectionState.Disconnected;
            (this as IConnectionEvents)?.OnPlatformDisconnected();
        }

        public int GetPlatformState(PlatformStates state)
        {
            return (int)ConnectionState;
        }

        public bool CanStartMeasurement()
        {
            return ConnectionState == ConnectionState.Connected && MeasurementState == MeasurementState.Stopped;
        }

        public bool CanStopMeasurement()
        {
            return MeasurementState == MeasurementState.Running;
        }

        public void StartMeasurement()
        {
            if (!CanStartMeasurement())
                return;
            IMeasurementEvents events = this as IMeasurementEvents;
            events?.OnPlatformMeasurementStarting();
            MeasurementState = MeasurementState.Running;
            events?.OnPlatformMeasurementStarted();
        }

        public void StopMeasurement()
        {
            if (!CanStopMeasurement())
                return;
            MeasurementState = MeasurementState.Stopped;
            (this as IMeasurementEvents)?.OnPlatformMeasurementStopped();
        }

        public bool CanStartOnlineCalibration()
        {
            return ConnectionState == ConnectionState.Connected && CalibrationState == PlatformCalibrationState.Offline;
        }

        public bool CanStopOnlineCalibration()
        {
            return CalibrationState == PlatformCalibrationState.Online;
        }

        public void StartOnlineCalibration()
        {
            if (!CanStartOnlineCalibration())
                return;
            ICalibrationEvents events = this as ICalibrationEvents;
            events?.OnPlatformOnlineCalibrationStarting();
            CalibrationState = PlatformCalibrationState.Online;
            events?.OnPlatformOnlineCalibrationStarted();
        }

        public void StopOnlineCalibration()
        {
            if (!CanStopOnlineCalibration())
                return;
            CalibrationState = PlatformCalibrationState.Offline;
            (this as ICalibrationEvents)?.OnPlatformOnlineCalibrationStopped();
        }

        /// <summary>Raises the event with this platform as sender.</summary>
        protected int FireEvent(EventHandler<EventArgs> handler)
        {
            handler?.Invoke(this, EventArgs.Empty);
            return HRESULT.S_OK;
        }

        #endregion
    }
}

namespace torneTec.PlatformManagement
{
    using torneTec.PlatformObjects;

    public class GeneralSettingsBase : INotifyPropertyChanged
    {
        public GeneralSettingsBase(DeviceExtensionBase device)
        {
            DeviceExtension = device;
        }

        public DeviceExtensionBase DeviceExtension { get; }

        public bool DisplayStatusInformation { get; set; } = true;

        public virtual OnlineCalibrationBehavior StartOnlineCalibrationBehavior { get; set; }

        public virtual bool EnableVariableObserver { get; set; }

        public virtual bool EnableObserveMeasurementsOnline { get; set; }

        public bool SupportsStartOnlineCalibrationBehavior(OnlineCalibrationBehavior behavior)
        {
            return Enum.IsDefined(typeof(OnlineCalibrationBehavior), behavior);
        }

        public void UpdateGridProperty(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}

namespace torneTec.PlatformObjects.RDV
{
    /// <summary>Decides how a platform is assigned to its hardware; the net client is a platform property.</summary>
    public abstract class AssignmentControllerBase
    {
        protected AssignmentControllerBase(DeviceExtensionBase device)
        {
            Device = device;
        }

        public DeviceExtensionBase Device { get; }

        public abstract AssignmentMode AssignmentMode { get; set; }

        public abstract InterfaceConnectionType ConnectionType { get; set; }

        public string NetClient
        {
            get
            {
                object value;
                Device.GetProperty(PlatformProperty.diPlatform_Control_Net_Client, out value);
                return value as string;
            }
            set
            {
                Device.SetProperty(PlatformProperty.diPlatform_Control_Net_Client, value);
            }
        }

        public abstract bool SupportsConnectionType(InterfaceConnectionType type);

        public abstract bool SupportsAssignmentMode(AssignmentMode mode);

        public abstract bool CheckAssignmentParameter();
    }

    /// <summary>The assignment settings of a platform, kept by its assignment controller.</summary>
    public class AssignmentBase
    {
        readonly AssignmentControllerBase m_controller;

        public AssignmentBase(AssignmentControllerBase controller)
        {
            m_controller = controller;
        }

        public virtual AssignmentMode ModeInternal
        {
            get { return m_controller.AssignmentMode; }
            set { m_controller.AssignmentMode = value; }
        }

        public AssignmentMode Mode
        {
            get { return ModeInternal; }
            set { ModeInternal = value; }
        }

        public virtual string BoardNameInternal { get; set; } = "";

        public string BoardName
        {
            get { return BoardNameInternal; }
            set { BoardNameInternal = value; }
        }

        public int SerialNumber { get; set; }

        public virtual string NetClientInternal
        {
            get { return m_controller.NetClient; }
            set { m_controller.NetClient = value; }
        }

        public string NetClient
        {
            get { return NetClientInternal; }
            set { NetClientInternal = value; }
        }

        public virtual string MACAddress { get; set; }

        public virtual string MACAddressInternal { get; set; }

        public virtual string AliasName { get; set; }

        public virtual string AliasNameInternal { get; set; }

        public bool SupportsAssignmentMode(AssignmentMode mode)
        {
            return m_controller.SupportsAssignmentMode(mode);
        }
    }
}

namespace torneTec.PlatformManagement.DeviceModel
{
    /// <summary>Register information of a platform: which board, at which address.</summary>
    public abstract class RegisterInfoBase : IPlatformRegisterInfo
    {
        public string BoardName { get; set; }

        public string AliasName { get; set; }

        public string NetClient { get; set; }

        public abstract PlatformType Type { get; }

        public abstract InterfaceConnectionType ConnectionType { get; }

        public abstract int PortAddress { get; }

        public string MACAddress { get; set; }

        public bool Active { get; set; }

        string IPlatformRegisterInfo.IPAddress
        {
            get { return NetClient; }
            set { NetClient = value; }
        }

        string IPlatformRegisterInfo.Name
        {
            get { return BoardName; }
            set { BoardName = value; }
        }

        string IPlatformRegisterInfo.PlatformType
        {
            get { return Type.ToString(); }
            set { }
        }
    }
}
