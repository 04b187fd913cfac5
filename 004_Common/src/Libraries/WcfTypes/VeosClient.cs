using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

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
        private readonly BlockingCollection<Action> callbacks = new BlockingCollection<Action>();
        private Timer connectionWatch;

        public VeosClient(string address, object callbackInstance)
        {
            var uri = new Uri(ResolveAddress(address));
            factory = new DuplexChannelFactory<T>(new InstanceContext(callbackInstance), CreateBinding(uri), new EndpointAddress(uri));
            UseKnownTypes(factory.Endpoint);
            new Thread(RunCallbacks) { IsBackground = true }.Start();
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
                // text encoding: Mono's binary encoding loses the namespace of a fault code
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
            // Under Mono a duplex channel neither faults when its connection breaks nor hands its callbacks
            // to a thread of their own: both are done here on the channel's runtime.
            const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            var runtimeChannel = typeof(ICommunicationObject).Assembly.GetType("System.ServiceModel.ClientRealProxy")
                ?.GetField("channel", Members)?.GetValue(RemotingServices.GetRealProxy(ServiceInstance));
            if (runtimeChannel == null)
            {
                return;
            }
            var runtime = (ClientRuntime)runtimeChannel.GetType().GetProperty("Runtime", Members).GetValue(runtimeChannel);
            foreach (var operation in runtime.CallbackDispatchRuntime.Operations)
            {
                operation.Invoker = new QueuedInvoker(operation.Invoker, callbacks);
            }
            var transport = runtimeChannel.GetType().GetProperty("DuplexChannel", Members).GetValue(runtimeChannel);
            var tcpClient = transport.GetType().GetField("client", Members)?.GetValue(transport) as System.Net.Sockets.TcpClient;
            if (tcpClient != null)
            {
                int endsSeen = 0;
                connectionWatch = new Timer(state =>
                {
                    var socket = tcpClient.Client;
                    try
                    {
                        endsSeen = socket != null && socket.Poll(0, System.Net.Sockets.SelectMode.SelectRead) && socket.Available == 0 ? endsSeen + 1 : 0;
                    }
                    catch (ObjectDisposedException)
                    {
                        // the channel has been closed meanwhile: its Closed event reports that
                        return;
                    }
                    if (endsSeen == 2)
                    {
                        OnChannelClosed(channel, EventArgs.Empty);
                    }
                }, null, 250, 250);
            }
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
                connectionWatch?.Dispose();
                channel.Abort();
            }
            factory.Abort();
            callbacks.CompleteAdding();
        }

        private void OnChannelClosed(object sender, EventArgs e)
        {
            ((ICommunicationObject)sender).Closed -= OnChannelClosed;
            ((ICommunicationObject)sender).Faulted -= OnChannelClosed;
            connectionWatch?.Dispose();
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
    
        // Runs the callbacks in order (Mono would run them on the thread that receives the replies, so a
        // callback calling the service would wait for itself).
        private void RunCallbacks()
        {
            foreach (var call in callbacks.GetConsumingEnumerable())
            {
                try
                {
                    call();
                }
                catch (Exception)
                {
                    // a failing callback must not stop the ones after it
                }
            }
        }

        private class QueuedInvoker : IOperationInvoker
        {
            private readonly IOperationInvoker invoker;
            private readonly BlockingCollection<Action> calls;

            public QueuedInvoker(IOperationInvoker invoker, BlockingCollection<Action> calls)
            {
                this.invoker = invoker;
                this.calls = calls;
            }

            public bool IsSynchronous
            {
                get { return true; }
            }

            public object[] AllocateInputs()
            {
                return invoker.AllocateInputs();
            }

            public object Invoke(object instance, object[] inputs, out object[] outputs)
            {
                calls.Add(() =>
                {
                    object[] ignored;
                    invoker.Invoke(instance, inputs, out ignored);
                });
                outputs = new object[0];
                return null;
            }

            public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
            {
                throw new NotSupportedException();
            }

            public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
            {
                throw new NotSupportedException();
            }
        }
    }
}
