using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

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
                return new NetTcpBinding(SecurityMode.None) { ReceiveTimeout = TimeSpan.MaxValue };
            }
            return new NetNamedPipeBinding(NetNamedPipeSecurityMode.None) { ReceiveTimeout = TimeSpan.MaxValue };
        }

        public void Open()
        {
            ServiceInstance = factory.CreateChannel();
            var channel = (ICommunicationObject)ServiceInstance;
            channel.Closed += OnChannelClosed;
            channel.Faulted += OnChannelClosed;
            channel.Open();
        }

        public void Close()
        {
            var channel = ServiceInstance as ICommunicationObject;
            if (channel != null)
            {
                channel.Closed -= OnChannelClosed;
                channel.Faulted -= OnChannelClosed;
                try
                {
                    channel.Close();
                }
                catch (Exception)
                {
                    channel.Abort();
                }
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
    }
}
