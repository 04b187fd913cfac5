// Stand-in for the interface definitions of ControlDesk's platform management
// (torneTec.InterfaceDefinitions.*, torneTec.Common.InterfaceDefinitions.*, torneTec.Platform,
// torneTec.Common.Utility, torneTec.Utility): the interfaces, enums and event arguments the platform
// plug-in implements or calls, with the members the plug-in and the stand-in host call.
using System;
using System.Collections.Generic;
using torneTec.HostCoreServer.FeatureClientWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement.Assignment;
using torneTec.PlatformManagement;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Xml;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    public interface IConnectionEvents
    {
        int OnPlatformConnected();
        int OnPlatformDisconnected();
    }

    public interface ICalibrationEvents
    {
        int OnPlatformOnlineCalibrationStarting();
        int OnPlatformOnlineCalibrationStarted();
        int OnPlatformOnlineCalibrationStopped();
    }

    public interface IMeasurementEvents
    {
        int OnPlatformMeasurementStarting();
        int OnPlatformMeasurementStarted();
        int OnPlatformMeasurementStopped();
    }

    public interface IPlatformObject
    {
        string PoName { get; set; }
        string PoExperimentName { get; set; }
        PlatformType ProvidedPlatformType { get; }
    }

    public interface IPlaformObjectEvents
    {
    }

    public interface IBasePlatform
    {
        void Connect();
        int GetPlatformState(PlatformStates state);
    }

    public interface IPlatformRegisterInfo
    {
        string IPAddress { get; set; }
        string MACAddress { get; set; }
        string Name { get; set; }
        string PlatformType { get; set; }
        bool Active { get; set; }
    }

    public interface IPlatformRegistrationInfo
    {
    }

    public interface IPlatformRegister
    {
        void Register(IPlatformRegisterInfo registerInfo);
        IPlatformRegisterInfo RegisterInfo { get; }
    }

    public interface IPlatformSeeker
    {
        bool Create(object featureManager, object configuration);
        IEnumerable<IPlatformObject> RegisterPlatforms(IEnumerable<IPlatformRegisterInfo> platformRegInfos);
        IPlatformObject ActivatePlatform(IPlatformRegisterInfo platformRegInfos);
        void RefreshPlatforms();
    }

    public interface ISeekerEvents
    {
        event EventHandler<PlatformRegisteredEventArgs> PlatformRegistered;
    }

    public interface IPlatformObjectManager
    {
        IPlatformObject CreatePlatform(PlatformType type, object configuration);
        void DestroyPlatform(string poName);
    }

    public interface IPlatformObjectManager2 : IPlatformObjectManager
    {
        PlatformNameServer PlatformNameServer { get; }
        PlatformRegisterInfoServer PlatformRegisterInfoServer { get; }
        IPlatformObject FindPlatform(PlatformObjectType type, Func<IPlatformObject, bool> match);
        IEnumerable<IPlatformObject> GetRegisteredPlatforms(Func<IPlatformObject, bool> match);
    }

    public interface IRecentHardwareAccess
    {
        IEnumerable<IPlatformRegisterInfo> GetItems(PlatformType[] types, bool activeOnly);
    }

    public enum PlatformStates
    {
        Connection
    }

    public enum PlatformObjectType
    {
        Platform,
        Seeker
    }

    public enum PlatformInformation
    {
        piStateMachine_Net_Client_IP,
        piVariableDescriptionName,
        piStateMachine_Simulator_State
    }

    public enum DriverTypes
    {
        PlatformHandler
    }

    public enum ErrorStates
    {
        None,
        ForeignDataFound
    }

    public enum WizardPurpose
    {
        AssignmentWizardPurpose
    }

    public class PlatformTreeEventArgs : EventArgs
    {
    }

    public class PlatformDirtyEventArgs : EventArgs
    {
    }

    public class UpdatePlatformEventArgs : EventArgs
    {
    }

    public class PlatformRegisteredEventArgs : EventArgs
    {
        public PlatformRegisteredEventArgs(IPlatformObject platform) { Platform = platform; }
        public IPlatformObject Platform { get; }
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    public interface IPlatformObjectAccessInternal
    {
        IPlatformObject CreateNamedPlatform(PlatformType type, object configuration, string name);
        void ReplacePlatform(IPlatformObject oldPlatform, IPlatformObject newPlatform, bool keepName);
    }

    public interface IPlatformSeekerInternal
    {
    }

    public interface ITransactionState
    {
        bool BeginTransaction(TransactionType type);
        void EndTransaction();
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.Assignment
{
    public interface IAssignmentInfo
    {
        string NetClient { get; set; }
        PlatformType PlatformType { get; set; }
        AssignmentMode Mode { get; set; }
        InterfaceConnectionType ConnectionType { get; set; }
    }

    public interface IPlatformAssignment
    {
        IAssignmentInfo AssignmentInfo { get; set; }
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    [Flags]
    public enum LoadOption
    {
        None = 0,
        StopSimulation = 1,
        WaitForRTCompletion = 2
    }

    public interface IRealTimeApplication
    {
        ApplicationState State { get; }
        DateTime BuildDateTime { get; }
        string FullPath { get; }
        string Name { get; }
    }

    public interface IControllableRealTimeApplication : IRealTimeApplication
    {
        ulong ID { get; }
        new ApplicationState State { get; }
        bool Start();
        bool Stop();
        bool Unload();
    }

    public interface IRealTimeApplications : IEnumerable<IRealTimeApplication>
    {
    }

    public interface IRTApplicationSupportingPlatform
    {
        IRealTimeApplication LoadRTApplication(string applicationFullPath, LoadOption options);
        IRealTimeApplications RTApplications { get; }
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.baseTypes
{
    public enum PlatformProperty
    {
        diStateMachine_Assignment_Controller,
        diPlatform_Control_Connection_Type,
        diPlatform_Control_Net_Client,
        diOffline_Sim_State
    }
}

namespace torneTec.InterfaceDefinitions.BaseInterfaces
{
    /// <summary>Marks a platform that supports online calibration.</summary>
    public interface IPlatformCalibration
    {
    }

    /// <summary>Marks a platform that supports measurement.</summary>
    public interface IPlatformMeasurement
    {
    }
}

namespace torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib
{
    public interface IConnectionDeviceEvents
    {
    }

    public interface ICalibrationDeviceEvents
    {
    }

    public interface IMeasurementDeviceEvents
    {
    }
}

namespace torneTec.Platform
{
    public enum GlobalState
    {
        gsDownloaded
    }

    public interface IGlobalStateProvider
    {
        void GetGlobalState(GlobalState state, out int value);
    }
}

namespace torneTec.Common.Utility
{
    public static class PlatformManagementConstants
    {
        public const string s_FeatureProviderGlobaleStateManager = "GlobalStateManager";
    }
}

namespace torneTec.Utility
{
    public static class HRESULT
    {
        public const int S_OK = 0;
    }
}

namespace torneTec.HostCoreServer.FeatureClientWrapper
{
    public interface IFeatureManager
    {
        object GetPlatformObjectAccess();
        object GetFeature(string name);
    }
}
