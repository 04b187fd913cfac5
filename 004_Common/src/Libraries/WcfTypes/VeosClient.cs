using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace torneTec.Veos.Common.Libraries.WcfTypes
{
    /// <summary>
    ///   A duplex WCF client of a VEOS service. The binding follows the scheme of the address
    ///   (net.pipe or net.tcp). The environment variable VEOS_SIMULATOR_KERNEL_ADDRESS, when set,
    ///   replaces the address for client and server alike (e.g. net.tcp://localhost:8523/OffSimSimulatorKernel
    ///   where named pipes cannot carry duplex sessions).
    /// </summary>
    public class VeosClient<T> where T : class
    {
        public const string AddressVariable = "VEOS_SIMULATOR_KERNEL_ADDRESS";

        private readonly DuplexChannelFactory<T> factory;

        public VeosClient(string address, object callbackInstance)
        {
            var uri = new Uri(ResolveAddress(address));
            factory = new DuplexChannelFactory<T>(new InstanceContext(callbackInstance), CreateBinding(uri), new EndpointAddress(uri));
            UseKnownTypes(factory.Endpoint);
        }

        /// <summary>
        ///   Raised when the channel to the service closes or faults.
        /// </summary>
        public event Action ChannelClosed;

        public T ServiceInstance { get; private set; }

        public static string ResolveAddress(string address)
        {
            return Environment.GetEnvironmentVariable(AddressVariable) ?? address;
        }

        public static Binding CreateBinding(Uri address)
        {
            if (address.Scheme == Uri.UriSchemeNetTcp)
            {
                return new CustomBinding(new TextMessageEncodingBindingElement(), new TcpTransportBindingElement());
            }
            return new NetNamedPipeBinding(NetNamedPipeSecurityMode.None);
        }

        /// <summary>
        ///   Hands the known types of the contract to the serializer of every operation
        ///   (Mono's message formatter leaves them out for synchronous operations).
        /// </summary>
        public static void UseKnownTypes(ServiceEndpoint endpoint)
        {
            foreach (var operation in endpoint.Contract.Operations)
            {
                operation.Behaviors.Remove<DataContractSerializerOperationBehavior>();
                operation.Behaviors.Add(new KnownTypesSerializerBehavior(operation));
            }
        }

        public void Open()
        {
            ServiceInstance = factory.CreateChannel();
            var channel = (ICommunicationObject)ServiceInstance;
            channel.Closed += OnChannelClosed;
            channel.Faulted += OnChannelClosed;
            channel.Open();
        }

        /// <summary>
        ///   Ends the channel at once (under Mono a graceful close of a duplex channel waits for its
        ///   receive loop until the close timeout).
        /// </summary>
        public void Close()
        {
            var channel = ServiceInstance as ICommunicationObject;
            if (channel != null)
            {
                channel.Closed -= OnChannelClosed;
                channel.Faulted -= OnChannelClosed;
                channel.Abort();
            }
            factory.Abort();
        }

        private void OnChannelClosed(object sender, EventArgs e)
        {
            ((ICommunicationObject)sender).Closed -= OnChannelClosed;
            ((ICommunicationObject)sender).Faulted -= OnChannelClosed;
            if (ChannelClosed != null)
            {
                ChannelClosed();
            }
        }

        private class KnownTypesSerializerBehavior : DataContractSerializerOperationBehavior
        {
            private readonly OperationDescription operation;

            public KnownTypesSerializerBehavior(OperationDescription operation) : base(operation)
            {
                this.operation = operation;
            }

            public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
            {
                return base.CreateSerializer(type, name, ns, operation.KnownTypes.Union(knownTypes ?? new Type[0]).ToList());
            }
        }
    }
}
