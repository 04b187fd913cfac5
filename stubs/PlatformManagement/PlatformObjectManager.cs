// Stand-in for ControlDesk's platform management host: its feature manager, platform object manager,
// platform name server, register-info server with the recent-hardware list, global state, transactions,
// the real-time hardware driver proxy platform and the platform-object helper classes. Each keeps what
// it is given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using torneTec.HostCoreServer.FeatureClientWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Assignment;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.Common.MessageHandler;
using torneTec.Common.Utility;
using torneTec.Platform;
using torneTec.PlatformManagement;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Xml;
using torneTec.PlatformManagement.PlatformObjects;
using torneTec.PlatformManagement.Serialization.Exceptions;
using torneTec.PlatformObjects;

namespace torneTec.HostCoreServer.FeatureClientWrapper
{
    /// <summary>The host's feature manager: the platform object manager and the features by name.</summary>
    public class FeatureManager : IFeatureManager, ITransactionState
    {
        readonly Dictionary<string, object> m_features = new Dictionary<string, object>();
        TransactionType? m_transaction;

        public FeatureManager()
        {
            PlatformObjectManager = new PlatformObjectManager(this);
            GlobalState = new GlobalStateProvider();
            m_features[PlatformManagementConstants.s_FeatureProviderGlobaleStateManager] = GlobalState;
        }

        public PlatformObjectManager PlatformObjectManager { get; }

        public GlobalStateProvider GlobalState { get; }

        public object GetPlatformObjectAccess()
        {
            return PlatformObjectManager;
        }

        public object GetFeature(string name)
        {
            object feature;
            return m_features.TryGetValue(name, out feature) ? feature : null;
        }

        public bool BeginTransaction(TransactionType type)
        {
            if (m_transaction.HasValue)
                return false;
            m_transaction = type;
            return true;
        }

        public void EndTransaction()
        {
            m_transaction = null;
        }
    }

    public class HifMgrSvc
    {
    }
}

namespace torneTec.Platform
{
    public class GlobalStateProvider : IGlobalStateProvider
    {
        readonly Dictionary<GlobalState, int> m_states = new Dictionary<GlobalState, int>();

        public void SetGlobalState(GlobalState state, int value)
        {
            m_states[state] = value;
        }

        public void GetGlobalState(GlobalState state, out int value)
        {
            m_states.TryGetValue(state, out value);
        }
    }
}

namespace torneTec.PlatformManagement
{
    /// <summary>Creates, names, finds, replaces and destroys the host's platform objects.</summary>
    public class PlatformObjectManager : IPlatformObjectManager2, IPlatformObjectAccessInternal
    {
        readonly IFeatureManager m_featureManager;
        readonly List<IPlatformObject> m_platforms = new List<IPlatformObject>();
        readonly Dictionary<PlatformType, Type> m_platformClasses = new Dictionary<PlatformType, Type>();

        public PlatformObjectManager(IFeatureManager featureManager)
        {
            m_featureManager = featureManager;
            m_platformClasses[PlatformType.RTHWDriverProxy] = typeof(DriverProxyPlatform);
        }

        public PlatformNameServer PlatformNameServer { get; } = new PlatformNameServer();

        public PlatformRegisterInfoServer PlatformRegisterInfoServer { get; } = new PlatformRegisterInfoServer();

        public MessageWrapper MessageWrapper { get; } = new MessageWrapper();

        public IEnumerable<IPlatformObject> Platforms => m_platforms;

        /// <summary>Makes a platform plug-in's class known for its platform type.</summary>
        public void RegisterPlatformClass(PlatformType type, Type platformClass)
        {
            m_platformClasses[type] = platformClass;
        }

        public IPlatformObject CreatePlatform(PlatformType type, object configuration)
        {
            return CreateNamedPlatform(type, configuration, PlatformNameServer.CreateTemporaryPlatformName(PlatformNameServer.GetDefaultName(type), name => true));
        }

        public IPlatformObject CreateNamedPlatform(PlatformType type, object configuration, string name)
        {
            Type platformClass;
            if (!m_platformClasses.TryGetValue(type, out platformClass))
                throw new PlatformCreationException("No platform class is registered for " + type + ".");
            IPlatformObject platform = (IPlatformObject)Activator.CreateInstance(platformClass);
            platform.PoName = name;
            DeviceExtensionBase device = platform as DeviceExtensionBase;
            if (device != null)
            {
                device.FeatureManager = m_featureManager;
                device.MessageWrapper = MessageWrapper;
            }
            PlatformNameServer.Add(name);
            m_platforms.Add(platform);
            return platform;
        }

        public void DestroyPlatform(string poName)
        {
            m_platforms.RemoveAll(po => po.PoName == poName);
            PlatformNameServer.Remove(poName);
        }

        public void ReplacePlatform(IPlatformObject oldPlatform, IPlatformObject newPlatform, bool keepName)
        {
            if (!m_platforms.Contains(oldPlatform))
                return;
            if (keepName)
            {
                PlatformNameServer.Remove(newPlatform.PoName);
                newPlatform.PoName = oldPlatform.PoName;
            }
            else
                PlatformNameServer.Remove(oldPlatform.PoName);
            m_platforms.Remove(newPlatform);
            m_platforms[m_platforms.IndexOf(oldPlatform)] = newPlatform;
        }

        public IPlatformObject FindPlatform(PlatformObjectType type, Func<IPlatformObject, bool> match)
        {
            return m_platforms.FirstOrDefault(po => (po is IPlatformSeeker) == (type == PlatformObjectType.Seeker) && match(po));
        }

        public IEnumerable<IPlatformObject> GetRegisteredPlatforms(Func<IPlatformObject, bool> match)
        {
            return m_platforms.Where(po => (po as IPlatformRegister)?.RegisterInfo != null && match(po)).ToList();
        }
    }
}

namespace torneTec.PlatformManagement.Foundation
{
    public enum TransactionType
    {
        PlatformAssignment = 98
    }

    /// <summary>Keeps the names of the platforms and hands out new unique ones.</summary>
    public class PlatformNameServer
    {
        readonly HashSet<string> m_names = new HashSet<string>();

        public string GetDefaultName(PlatformType type)
        {
            return type.ToString();
        }

        public string CreateTemporaryPlatformName(string defaultName, Func<string, bool> isAllowed)
        {
            for (int i = 1; ; i++)
            {
                string name = defaultName + "_" + i;
                if (!m_names.Contains(name) && isAllowed(name))
                    return name;
            }
        }

        public void Add(string name)
        {
            m_names.Add(name);
        }

        public void Remove(string name)
        {
            m_names.Remove(name);
        }
    }
}

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>Opens a transaction of the host on start and closes it when disposed.</summary>
    public sealed class TransactionHelper : IDisposable
    {
        readonly ITransactionState m_state;
        readonly TransactionType m_type;
        bool m_started;

        public TransactionHelper(ITransactionState state, TransactionType type)
        {
            m_state = state;
            m_type = type;
        }

        public bool StartTransaction()
        {
            m_started = m_state == null || m_state.BeginTransaction(m_type);
            return m_started;
        }

        public void Dispose()
        {
            if (m_started && m_state != null)
                m_state.EndTransaction();
            m_started = false;
        }
    }
}

namespace torneTec.PlatformManagement.Foundation.Xml
{
    /// <summary>Keeps the register information of the platforms known to the host.</summary>
    public class PlatformRegisterInfoServer
    {
        public RecentHardwareList RecentHardware { get; } = new RecentHardwareList();

        public void AddRegisterInfo(IPlatformRegisterInfo[] registerInfos, bool replace)
        {
            foreach (IPlatformRegisterInfo info in registerInfos)
                RecentHardware.Add(info, replace);
        }
    }

    public class RecentHardwareList : IRecentHardwareAccess
    {
        readonly List<IPlatformRegisterInfo> m_items = new List<IPlatformRegisterInfo>();

        public void Add(IPlatformRegisterInfo info, bool replace)
        {
            int index = m_items.FindIndex(item => item.IPAddress == info.IPAddress && item.PlatformType == info.PlatformType);
            if (index < 0)
                m_items.Add(info);
            else if (replace)
                m_items[index] = info;
        }

        public IEnumerable<IPlatformRegisterInfo> GetItems(PlatformType[] types, bool activeOnly)
        {
            return m_items.Where(item => types.Any(t => t.ToString() == item.PlatformType) && (item.Active || !activeOnly)).ToList();
        }
    }
}

namespace torneTec.PlatformManagement.Serialization.Exceptions
{
    public class PlatformCreationException : Exception
    {
        public PlatformCreationException(string message) : base(message) { }
    }
}

namespace torneTec.PlatformManagement.PlatformObjects
{
    public class PlatformRegisterInfo : IPlatformRegisterInfo
    {
        public string IPAddress { get; set; }
        public string MACAddress { get; set; }
        public string Name { get; set; }
        public string PlatformType { get; set; }
        public bool Active { get; set; }

        public static IPlatformRegisterInfo Create(IAssignmentInfo info)
        {
            return new PlatformRegisterInfo { IPAddress = info.NetClient, PlatformType = info.PlatformType.ToString() };
        }

        public static IPlatformRegisterInfo Create(IPlatformRegisterInfo info)
        {
            return new PlatformRegisterInfo { IPAddress = info.IPAddress, MACAddress = info.MACAddress, Name = info.Name, PlatformType = info.PlatformType, Active = info.Active };
        }
    }

    public class AssignmentInfo : IAssignmentInfo
    {
        public string NetClient { get; set; }
        public PlatformType PlatformType { get; set; }
        public AssignmentMode Mode { get; set; }
        public InterfaceConnectionType ConnectionType { get; set; }
    }

    public static class AssignmentHelper
    {
        /// <summary>A driver proxy no experiment uses yet is a placeholder another platform can be assigned to.</summary>
        public static bool IsAssignablePlatform(IPlatformObject platform, IFeatureManager featureManager)
        {
            return platform != null && platform.ProvidedPlatformType == PlatformType.RTHWDriverProxy && string.IsNullOrEmpty(platform.PoExperimentName);
        }
    }

    /// <summary>Base of the host's platform detections; the seeker only holds one.</summary>
    public abstract class PlatformDetectionBase
    {
    }

    public class RealTimeApplications : IRealTimeApplications
    {
        public List<IRealTimeApplication> RTApplications { get; } = new List<IRealTimeApplication>();

        public IEnumerator<IRealTimeApplication> GetEnumerator() => RTApplications.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// The host's driver platform for real-time hardware at a network address. Connecting reaches the
    /// hardware: it becomes ready when the registered address belongs to this machine.
    /// </summary>
    public class DriverProxyPlatform : IPlatformObject, IPlatformRegister, IBasePlatform
    {
        ConnectionState m_connectionState = ConnectionState.Disconnected;

        public string PoName { get; set; }

        public string PoExperimentName { get; set; } = "";

        public PlatformType ProvidedPlatformType => PlatformType.RTHWDriverProxy;

        public IPlatformRegisterInfo RegisterInfo { get; private set; }

        public void Register(IPlatformRegisterInfo registerInfo)
        {
            RegisterInfo = registerInfo;
        }

        public void Connect()
        {
            IPAddress address;
            bool local = RegisterInfo != null && IPAddress.TryParse(RegisterInfo.IPAddress, out address)
                && (IPAddress.IsLoopback(address) || NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses).Any(a => a.Address.Equals(address)));
            m_connectionState = local ? ConnectionState.Ready : ConnectionState.Disconnected;
        }

        public int GetPlatformState(PlatformStates state)
        {
            return (int)m_connectionState;
        }
    }
}
