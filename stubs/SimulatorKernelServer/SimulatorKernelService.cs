// Stands in for the simulator kernel of VEOS: one session per client, one simulation shared by all.
// It loads the plain OSA form (<OfflineSimulationApplication Name="..."><Vpu Name="..." Id="optional guid" /></OfflineSimulationApplication>),
// runs simulated time in StepTime steps, keeps target memory per VPU and honours access restrictions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.SimulatorKernelServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple)]
    internal class SimulatorKernelService : ISimulatorKernelService
    {
        private const uint BaseAddress = 0x1000;

        private static readonly object kernelLock = new object();
        private static readonly List<SimulatorKernelService> clients = new List<SimulatorKernelService>();
        private static readonly SimulationProperties properties = new SimulationProperties
        {
            State = SimulatorState.NotInitialized, StepTime = 0.001, RealTimeAccelerationFactor = 1, SimulationName = string.Empty
        };
        private static readonly Dictionary<Guid, VpuMemory> memories = new Dictionary<Guid, VpuMemory>();
        private static List<IVpuProperties> vpus = new List<IVpuProperties>();
        private static SimulationSystemProperties system;
        private static SimulatorKernelService restrictingClient;
        private static AccessLevel accessLevel;
        private static int steps;
        private static int runGeneration;

        private ISimulatorKernelServiceCallback callback;
        private OperationContext context;
        private IClientInfo clientInfo;

        public void Connect(IClientInfo clientInfo)
        {
            lock (kernelLock)
            {
                this.clientInfo = clientInfo;
                context = OperationContext.Current;
                callback = context.GetCallbackChannel<ISimulatorKernelServiceCallback>();
                OperationContext.Current.Channel.Closed += (sender, e) => Leave(this);
                OperationContext.Current.Channel.Faulted += (sender, e) => Leave(this);
                clients.Add(this);
            }
        }

        public void Disconnect(bool forceShutdown)
        {
            Leave(this);
            lock (kernelLock)
            {
                if (forceShutdown && clients.Count == 0)
                {
                    runGeneration++;
                    Program.Shutdown.Set();
                }
            }
        }

        public bool RestrictAccess(AccessLevel accessLevel)
        {
            lock (kernelLock)
            {
                CheckAccess(true);
                restrictingClient = accessLevel == AccessLevel.None ? null : this;
                SimulatorKernelService.accessLevel = accessLevel;
                return true;
            }
        }

        public AccessLevel GetAccessLevel()
        {
            return accessLevel;
        }

        public SimulationProperties GetSimulationProperties()
        {
            CheckAccess(false);
            return properties;
        }

        public ISimulationSystemProperties GetSimulationSystemProperties()
        {
            CheckAccess(false);
            return system;
        }

        public IList<IVpuProperties> GetVpuProperties()
        {
            CheckAccess(false);
            return vpus;
        }

        public void Initialize(string osaFile, IEnumerable<KeyValuePair<Guid, uint>> comPorts)
        {
            lock (kernelLock)
            {
                CheckAccess(true);
                if (properties.State == SimulatorState.Running || properties.State == SimulatorState.Paused)
                {
                    throw Fault(OffSimFaultType.InvalidState, "The simulation must be stopped before it is initialized.");
                }
            }
            if (!File.Exists(osaFile))
            {
                var message = new OffSimRawMessage
                {
                    MessageCode = 101, Severity = Severity.Error, DialogFormat = DialogFormat.Ok, MainModuleNumber = 1, SubModuleNumber = 1, ModuleName = "SimulatorKernel",
                    Parameters = new List<IOffSimParameterListItem> { new OffSimParameterListItem { Value = osaFile } }
                };
                Broadcast(client => client.MessageOccurred(message, OffSimMessageType.Error));
                return;
            }
            var document = new XmlDocument();
            document.Load(osaFile);
            var ports = (comPorts ?? new KeyValuePair<Guid, uint>[0]).ToDictionary(port => port.Key, port => port.Value);
            var buildTime = File.GetLastWriteTime(osaFile);
            var loaded = new List<IVpuProperties>();
            foreach (XmlElement element in document.DocumentElement.GetElementsByTagName("Vpu"))
            {
                var id = element.HasAttribute("Id") ? new Guid(element.GetAttribute("Id")) : Guid.NewGuid();
                uint port;
                ports.TryGetValue(id, out port);
                loaded.Add(new VpuProperties { Id = id, ApplicationId = (uint)loaded.Count + 1, Name = element.GetAttribute("Name"), BuildTime = buildTime, SerialComPortId = port });
            }
            lock (kernelLock)
            {
                system = new SimulationSystemProperties { Name = document.DocumentElement.GetAttribute("Name"), FilePath = Path.GetFullPath(osaFile), BuildTime = buildTime };
                vpus = loaded;
                memories.Clear();
                foreach (var vpu in loaded)
                {
                    memories[vpu.Id] = new VpuMemory();
                }
                properties.CurrentTime = 0;
                properties.State = SimulatorState.Initialized;
            }
            Broadcast(client => client.SimulationTime(0));
            Broadcast(client => client.SimulationDownloaded(system, loaded));
        }

        public bool IsOsaFileInitialized(string osaFile)
        {
            CheckAccess(false);
            var loaded = system;
            return loaded != null && string.Equals(loaded.FilePath, Path.GetFullPath(osaFile));
        }

        public void Reset()
        {
            lock (kernelLock)
            {
                CheckAccess(true);
                runGeneration++;
                system = null;
                vpus = new List<IVpuProperties>();
                memories.Clear();
                properties.CurrentTime = 0;
                properties.State = SimulatorState.NotInitialized;
            }
            Broadcast(client => client.SimulationTime(0));
            Broadcast(client => client.SimulationReseted());
        }

        public void Start(bool withDebugger)
        {
            bool resumed;
            int generation;
            lock (kernelLock)
            {
                CheckAccess(true);
                CheckState(SimulatorState.Initialized, SimulatorState.Paused);
                resumed = properties.State == SimulatorState.Paused;
                if (!resumed)
                {
                    properties.CurrentTime = 0;
                    steps = 0;
                }
                properties.State = SimulatorState.Running;
                generation = ++runGeneration;
            }
            Broadcast(client => { if (resumed) client.SimulationResumedFromPause(); else client.SimulationStarted(); });
            new Thread(() => Run(generation)) { IsBackground = true }.Start();
        }

        public void Pause()
        {
            double time;
            lock (kernelLock)
            {
                CheckAccess(true);
                CheckState(SimulatorState.Running);
                properties.State = SimulatorState.Paused;
                time = properties.CurrentTime;
            }
            Broadcast(client => client.SimulationTime(time));
            Broadcast(client => client.SimulationPaused());
        }

        public void Step(bool withDebugger)
        {
            double time;
            lock (kernelLock)
            {
                CheckAccess(true);
                CheckState(SimulatorState.Initialized, SimulatorState.Paused);
                if (properties.State == SimulatorState.Initialized)
                {
                    properties.CurrentTime = 0;
                    steps = 0;
                }
                time = Advance();
                properties.State = SimulatorState.Paused;
            }
            Broadcast(client => client.SimulationTime(time));
            Broadcast(client => client.SimulationPaused());
        }

        public void Stop()
        {
            bool running;
            double time;
            lock (kernelLock)
            {
                CheckAccess(true);
                CheckState(SimulatorState.Running, SimulatorState.Paused);
                runGeneration++;
                running = properties.State == SimulatorState.Running;
                time = properties.CurrentTime;
                properties.State = SimulatorState.Initialized;
            }
            if (running)
            {
                Broadcast(client => client.SimulationTime(time));
            }
            Broadcast(client => client.SimulationCompleted(SimulationCompletionReason.StopRequest));
        }

        public void SetSimulationSetting(SimulationSetting simulationSetting, object value)
        {
            if (simulationSetting == SimulationSetting.CurrentTime || simulationSetting == SimulationSetting.State)
            {
                throw Fault(OffSimFaultType.InvalidArgument, string.Format("The setting {0} is read-only.", simulationSetting));
            }
            if (SetProperty(properties, simulationSetting.ToString(), value))
            {
                Broadcast(client => client.SimulationSettingChanged(simulationSetting, value));
            }
        }

        public void SetVpuSetting(Guid vpuId, VpuSetting vpuSetting, object value)
        {
            if (SetProperty(GetVpu(vpuId), vpuSetting.ToString(), value))
            {
                Broadcast(client => client.VpuSettingChanged(vpuId, vpuSetting, value));
            }
        }

        public uint DetermineTargetAddress(Guid vpuId, string symbolName, IVariableDescriptor variable)
        {
            lock (kernelLock)
            {
                CheckAccess(false);
                var memory = GetMemory(vpuId);
                uint address;
                if (!memory.Symbols.TryGetValue(symbolName, out address))
                {
                    address = BaseAddress + (uint)memory.Data.Length;
                    Array.Resize(ref memory.Data, memory.Data.Length + SizeOf(variable.BaseType) * (int)variable.NumberOfElements);
                    memory.Symbols[symbolName] = address;
                }
                return address;
            }
        }

        public byte[] ReadTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements)
        {
            lock (kernelLock)
            {
                CheckAccess(false);
                var memory = GetMemory(vpuId);
                var values = new byte[SizeOf(baseType) * numberOfElements];
                Array.Copy(memory.Data, Offset(memory, address, values.Length), values, 0, values.Length);
                return values;
            }
        }

        public void WriteTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements, byte[] values)
        {
            lock (kernelLock)
            {
                CheckAccess(true);
                var memory = GetMemory(vpuId);
                if (values.Length != SizeOf(baseType) * numberOfElements)
                {
                    throw Fault(OffSimFaultType.InvalidArgument, "The values do not match the number of elements.");
                }
                Array.Copy(values, 0, memory.Data, Offset(memory, address, values.Length), values.Length);
            }
        }

        public void SetStimulusVariable(Guid vpuId, IStimulusVariable stimulusVariable)
        {
            lock (kernelLock)
            {
                CheckAccess(true);
                var memory = GetMemory(vpuId);
                Offset(memory, stimulusVariable.Address, SizeOf(stimulusVariable.BaseType));
                memory.Stimuli.RemoveAll(stimulus => stimulus.Address == stimulusVariable.Address);
                memory.Stimuli.Add(stimulusVariable);
            }
        }

        // Each message costs a Mono client about 50 ms, so the time is reported at most every 200 ms and when the run stops.
        private static void Run(int generation)
        {
            var reported = DateTime.MinValue;
            while (true)
            {
                double time;
                double delay;
                Action<ISimulatorKernelServiceCallback> stopped = null;
                lock (kernelLock)
                {
                    if (generation != runGeneration || properties.State != SimulatorState.Running)
                    {
                        return;
                    }
                    double previous = properties.CurrentTime;
                    time = Advance();
                    if (properties.StopTime > 0 && time >= properties.StopTime - 1e-9)
                    {
                        properties.State = SimulatorState.Initialized;
                        stopped = client => client.SimulationCompleted(SimulationCompletionReason.StopTimeReached);
                    }
                    else if (properties.PauseTime > previous && properties.PauseTime <= time + 1e-9)
                    {
                        properties.State = SimulatorState.Paused;
                        stopped = client => client.SimulationPaused();
                    }
                    delay = properties.EnableRealTimeSimulation ? properties.StepTime / properties.RealTimeAccelerationFactor : 0;
                }
                if (stopped != null || DateTime.Now - reported >= TimeSpan.FromMilliseconds(200))
                {
                    reported = DateTime.Now;
                    Broadcast(client => client.SimulationTime(time));
                }
                if (stopped != null)
                {
                    Broadcast(stopped);
                    return;
                }
                Thread.Sleep(TimeSpan.FromSeconds(delay));
            }
        }

        // One simulation step: the stimuli write their value of this step (the last one held), then time advances.
        private static double Advance()
        {
            foreach (var memory in memories.Values)
            {
                foreach (var stimulus in memory.Stimuli.Where(stimulus => stimulus.Values.Length > 0))
                {
                    var value = ToBytes(stimulus.BaseType, stimulus.Values[Math.Min(steps, stimulus.Values.Length - 1)]);
                    Array.Copy(value, 0, memory.Data, stimulus.Address - BaseAddress, value.Length);
                }
            }
            steps++;
            properties.CurrentTime = Math.Round(properties.CurrentTime + properties.StepTime, 9);
            return properties.CurrentTime;
        }

        private static void Broadcast(Action<ISimulatorKernelServiceCallback> call)
        {
            SimulatorKernelService[] receivers;
            lock (kernelLock)
            {
                receivers = clients.ToArray();
            }
            foreach (var client in receivers)
            {
                try
                {
                    // Mono addresses a callback by the operation context it is sent in.
                    using (new OperationContextScope(client.context))
                    {
                        call(client.callback);
                    }
                }
                catch (Exception)
                {
                    Leave(client);
                }
            }
        }

        private static void Leave(SimulatorKernelService client)
        {
            lock (kernelLock)
            {
                clients.Remove(client);
                if (restrictingClient == client)
                {
                    restrictingClient = null;
                    accessLevel = AccessLevel.None;
                }
            }
        }

        private void CheckAccess(bool modifying)
        {
            if (restrictingClient != null && restrictingClient != this && (modifying || accessLevel == AccessLevel.Exclusive))
            {
                throw Fault(OffSimFaultType.AccessRestrictionFailed, "The access to the simulator kernel is restricted by another client.");
            }
        }

        private static void CheckState(params SimulatorState[] allowed)
        {
            if (!allowed.Contains(properties.State))
            {
                throw Fault(OffSimFaultType.InvalidState, string.Format("Not possible while the simulation is {0}.", properties.State));
            }
        }

        // Sets the property named like the setting; true when its value changed.
        private bool SetProperty(object target, string name, object value)
        {
            lock (kernelLock)
            {
                CheckAccess(true);
                var property = target.GetType().GetProperty(name);
                if (Equals(property.GetValue(target), value))
                {
                    return false;
                }
                property.SetValue(target, value);
                return true;
            }
        }

        private static IVpuProperties GetVpu(Guid vpuId)
        {
            var vpu = vpus.FirstOrDefault(candidate => candidate.Id == vpuId);
            if (vpu == null)
            {
                throw Fault(OffSimFaultType.InvalidArgument, string.Format("There is no VPU with id {0}.", vpuId));
            }
            return vpu;
        }

        private static VpuMemory GetMemory(Guid vpuId)
        {
            GetVpu(vpuId);
            return memories[vpuId];
        }

        private static int Offset(VpuMemory memory, uint address, int length)
        {
            if (address < BaseAddress || address - BaseAddress + length > memory.Data.Length)
            {
                throw Fault(OffSimFaultType.InvalidArgument, string.Format("The address 0x{0:X} is outside the target memory.", address));
            }
            return (int)(address - BaseAddress);
        }

        private static int SizeOf(BaseType baseType)
        {
            return ToBytes(baseType, 0).Length;
        }

        private static byte[] ToBytes(BaseType baseType, double value)
        {
            switch (baseType)
            {
                case BaseType.Bool: return new[] { (byte)(value != 0 ? 1 : 0) };
                case BaseType.Int8: return new[] { (byte)(sbyte)value };
                case BaseType.UInt8: return new[] { (byte)value };
                case BaseType.Int16: return BitConverter.GetBytes((short)value);
                case BaseType.UInt16: return BitConverter.GetBytes((ushort)value);
                case BaseType.Int32: return BitConverter.GetBytes((int)value);
                case BaseType.UInt32: return BitConverter.GetBytes((uint)value);
                case BaseType.Int64: return BitConverter.GetBytes((long)value);
                case BaseType.UInt64: return BitConverter.GetBytes((ulong)value);
                case BaseType.Float32: return BitConverter.GetBytes((float)value);
                default: return BitConverter.GetBytes(value);
            }
        }

        private static FaultException<OffSimFault> Fault(OffSimFaultType type, string message)
        {
            return new FaultException<OffSimFault>(new OffSimFault { Type = type, Message = message }, message, new FaultCode(type.ToString(), "http://www.tornetec.de/OffSimFault"));
        }

        private class VpuMemory
        {
            public readonly Dictionary<string, uint> Symbols = new Dictionary<string, uint>();
            public readonly List<IStimulusVariable> Stimuli = new List<IStimulusVariable>();
            public byte[] Data = new byte[0];
        }
    }
}
