/*
 * Defines the duplex WCF contract between a simulator kernel client and the server: the client
 * calls the request-reply operations of ISimulatorKernelService, and the server reports back on
 * the same session through the one-way operations of ISimulatorKernelServiceCallback. Many
 * parameters and results are typed as interfaces or as object, so the ServiceKnownType attributes
 * name the concrete classes the serializer must accept in their place. VeosClient.UseKnownTypes
 * passes these lists on to each operation's serializer. Each request operation declares
 * OffSimFault as its fault detail, so a client receives a server failure as
 * FaultException<OffSimFault> and can branch on its Type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.WcfTypes
{
    /// <summary>
    ///   The service of the simulator kernel (SimulatorKernelServer). A client connects, controls the
    ///   simulation and is informed through <see cref="ISimulatorKernelServiceCallback" />.
    ///   Server faults arrive as <see cref="OffSimFault" />.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ISimulatorKernelServiceCallback))]
    [ServiceKnownType(typeof(ClientInfo))]
    [ServiceKnownType(typeof(SimulationSystemProperties))]
    [ServiceKnownType(typeof(VpuProperties))]
    [ServiceKnownType(typeof(VariableDescriptor))]
    [ServiceKnownType(typeof(StimulusVariable))]
    [ServiceKnownType(typeof(OffSimRawMessage))]
    [ServiceKnownType(typeof(OffSimParameterListItem))]
    [ServiceKnownType(typeof(SimulatorState))]
    public interface ISimulatorKernelService
    {
        /// <summary>
        /// IClientInfo is an interface, so the value sent must be of a known type such as
        /// ClientInfo, listed above; an implementation the serializer does not know fails to
        /// serialize.
        /// </summary>
        [OperationContract, FaultContract(typeof(OffSimFault))]
        void Connect(IClientInfo clientInfo);

        [OperationContract, FaultContract(typeof(OffSimFault))]
        void Disconnect(bool forceShutdown);

        [OperationContract, FaultContract(typeof(OffSimFault))]
        bool RestrictAccess(AccessLevel accessLevel);

        [OperationContract, FaultContract(typeof(OffSimFault))]
        AccessLevel GetAccessLevel();

        [OperationContract, FaultContract(typeof(OffSimFault))]
        SimulationProperties GetSimulationProperties();

        [OperationContract, FaultContract(typeof(OffSimFault))]
        ISimulationSystemProperties GetSimulationSystemProperties();

        [OperationContract, FaultContract(typeof(OffSimFault))]
        IList<IVpuProperties> GetVpuProperties();

        /// <summary>
        /// The Guid keys have the type of IVpuProperties.Id and the uint values the type of
        /// IVpuProperties.SerialComPortId.
        /// </summary>
        [OperationContract, FaultContract(typeof(OffSimFault))]
        void Initialize(string osaFile, IEnumerable<KeyValuePair<Guid, uint>> comPorts);

        [OperationContract, FaultContract(typeof(OffSimFault))]
        bool IsOsaFileInitialized(string osaFile);

        [OperationContract, FaultContract(typeof(OffSimFault))]
        void Reset();

        [OperationContract, FaultContract(typeof(OffSimFault))]
        void Start(bool withDebugger);

        [OperationContract, FaultContract(typeof(OffSimFault))]
        void Pause();

        [OperationContract, FaultContract(typeof(OffSimFault))]
        void Step(bool withDebugger);

        [OperationContract, FaultContract(typeof(OffSimFault))]
        void Stop();

        /// <summary>
        /// The value travels as object, so its runtime type must be one the serializer knows: an
        /// enum value such as SimulatorState goes through only because it is listed as a known
        /// type.
        /// </summary>
        [OperationContract, FaultContract(typeof(OffSimFault))]
        void SetSimulationSetting(SimulationSetting simulationSetting, object value);

        [OperationContract, FaultContract(typeof(OffSimFault))]
        void SetVpuSetting(Guid vpuId, VpuSetting vpuSetting, object value);

        /// <summary>
        /// The address comes back as a uint, the type that ReadTargetArray, WriteTargetArray and
        /// IStimulusVariable.Address take, so the result can be passed straight to them.
        /// </summary>
        [OperationContract, FaultContract(typeof(OffSimFault))]
        uint DetermineTargetAddress(Guid vpuId, string symbolName, IVariableDescriptor variable);

        [OperationContract, FaultContract(typeof(OffSimFault))]
        byte[] ReadTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements);

        [OperationContract, FaultContract(typeof(OffSimFault))]
        void WriteTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements, byte[] values);

        [OperationContract, FaultContract(typeof(OffSimFault))]
        void SetStimulusVariable(Guid vpuId, IStimulusVariable stimulusVariable);
    }

    /// <summary>
    ///   The callbacks of the simulator kernel to its clients.
    /// </summary>
    [ServiceKnownType(typeof(SimulationSystemProperties))]
    [ServiceKnownType(typeof(VpuProperties))]
    [ServiceKnownType(typeof(OffSimRawMessage))]
    [ServiceKnownType(typeof(OffSimParameterListItem))]
    [ServiceKnownType(typeof(SimulatorState))]
    public interface ISimulatorKernelServiceCallback
    {
        /// <summary>
        /// Callbacks are one-way, so the server does not wait for the client; VeosClient queues
        /// them onto its own thread, so a handler may call back into the service without blocking
        /// the receive of replies.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void MessageOccurred(IOffSimRawMessage message, OffSimMessageType messageType);

        [OperationContract(IsOneWay = true)]
        void SimulationCompleted(SimulationCompletionReason completionReason);

        [OperationContract(IsOneWay = true)]
        void SimulationDownloaded(ISimulationSystemProperties simulationSystemProperties, IList<IVpuProperties> vpuPropertiesList);

        [OperationContract(IsOneWay = true)]
        void SimulationPaused();

        [OperationContract(IsOneWay = true)]
        void SimulationReseted();

        [OperationContract(IsOneWay = true)]
        void SimulationResumedFromPause();

        /// <summary>
        /// As in SetSimulationSetting, the value is typed object, so a SimulatorState value depends
        /// on SimulatorState being among this contract's known types.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SimulationSettingChanged(SimulationSetting changedSetting, object value);

        [OperationContract(IsOneWay = true)]
        void SimulationStarted();

        [OperationContract(IsOneWay = true)]
        void SimulationTime(double simulationTime);

        [OperationContract(IsOneWay = true)]
        void VpuSettingChanged(Guid vpuId, VpuSetting vpuSetting, object value);
    }
}
