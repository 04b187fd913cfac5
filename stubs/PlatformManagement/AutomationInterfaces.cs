// Stand-in for the automation interfaces and types of ControlDesk's platform management
// (torneTec.PlatformManagement.Automation), as far as the VEOS platform plug-in implements or uses them.
using System;

namespace torneTec.PlatformManagement.Automation
{
    public enum PlatformType
    {
        DSOffSim = 26,
        RTHWDriverProxy = 27
    }

    public enum ConnectionState
    {
        Disconnected = 0,
        diConnectionState_NoConnection = Disconnected,
        Connected = 1,
        diConnectionState_Connected = Connected,
        PmDCSConnectionState_Connected = Connected,
        Ready = Connected
    }

    public enum AssignmentMode
    {
        None,
        DeviceSnapshot,
        DirectAssignment,
        diAssignmentMode_Source,
        diAssignmentMode_Target
    }

    public enum InterfaceConnectionType
    {
        LoopBack,
        Physical,
        VirtualConnection,
        diConnection_type_network
    }

    /// <summary>
    /// State of a real-time application. The VEOS plug-in casts the simulator state to it and swaps
    /// Running and Stopped; the values follow the simulator states NotInitialized (1), Initialized (2)
    /// and Running (3).
    /// </summary>
    public enum ApplicationState
    {
        Disconnected = 0,
        Initialized = 1,
        Running = 2,
        Stopped = 3
    }

    [Flags]
    public enum Capabilities
    {
        None = 0,
        Measurement = 1,
        Calibration = 2
    }

    public enum PlatformCalibrationState
    {
        Offline,
        Online
    }

    public enum PlatformProposedCalibrationState
    {
        Offline,
        Online
    }

    public enum MeasurementState
    {
        Stopped,
        Running
    }

    public interface IPmVEOSPlatform
    {
        IPmVEOSGeneralSettings GeneralSettings { get; }
        IPmVEOSPlatformConnectionSettings ConnectionSettings { get; }
        IPmVEOSIdentificationInformation Identification { get; }
        IPmVEOSAssignment Assignment { get; }
        string Name { get; }
        string DisplayName { get; }
        string UniqueName { get; }
        bool IsAssignable { get; }
        ConnectionState ConnectionState { get; }
        Capabilities Capabilities { get; }
        PlatformType Type { get; }
        PlatformCalibrationState CalibrationState { get; }
        PlatformProposedCalibrationState ProposedCalibrationState { get; }
        MeasurementState MeasurementState { get; }
        IPmVEOSApplication RealTimeApplication { get; }
        object VariableDescriptions { get; }
        object ActiveVariableDescription { get; }
        bool CanStartMeasurement();
        bool CanStopMeasurement();
        void StartMeasurement();
        void StopMeasurement();
        void Connect();
        void Disconnect();
        void LoadRealtimeApplication(string ApplicationFullPath);
        bool CanStartOnlineCalibration();
        bool CanStopOnlineCalibration();
        void StartOnlineCalibration();
        void StopOnlineCalibration();
    }

    public interface IPmVEOSPlatformConnectionSettings
    {
        string BoardName { get; }
        string IPAddress { get; }
        string AliasName { get; }
        string SerialNumber { get; }
    }

    public interface IPmVEOSGeneralSettings
    {
        bool DisplayStatusInformation { get; set; }
        torneTec.Common.OnlineCalibrationBehavior StartOnlineCalibrationBehavior { get; set; }
        bool SupportsStartOnlineCalibrationBehavior(torneTec.Common.OnlineCalibrationBehavior behavior);
    }

    public interface IPmVEOSIdentificationInformation
    {
        string BoardType { get; }
        string BoardName { get; }
        string IPAddress { get; }
        int Identifier { get; }
    }

    public interface IPmVEOSAssignment
    {
        string BoardName { get; set; }
        int SerialNumber { get; set; }
        string NetClient { get; set; }
        AssignmentMode Mode { get; set; }
        bool SupportsAssignmentMode(AssignmentMode Mode);
    }

    public interface IPmVEOSRegisterInfo
    {
        string BoardName { get; set; }
        string AliasName { get; set; }
        string NetClient { get; set; }
        PlatformType Type { get; }
    }

    public interface IPmVEOSApplication
    {
        ApplicationState State { get; }
        string FullPath { get; }
        string Name { get; }
        DateTime BuildDateTime { get; }
        void Start();
        void Stop();
        void Unload();
    }
}

namespace torneTec.Common
{
    /// <summary>What a platform does with its data when online calibration starts.</summary>
    public enum OnlineCalibrationBehavior
    {
        UploadFromDevice,
        DownloadToDevice
    }
}
