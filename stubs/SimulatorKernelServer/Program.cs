// Stands in for the VEOS SimulatorKernelServer, the simulator kernel that VEOS Access connects to.
// It hosts ISimulatorKernelService at the address VEOS Access uses (or where VEOS_SIMULATOR_KERNEL_ADDRESS
// points) until a client disconnects with forceShutdown as the last one.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.SimulatorKernelServer
{
    internal static class Program
    {
        internal static readonly ManualResetEvent Shutdown = new ManualResetEvent(false);

        private static void Main()
        {
            var address = new Uri(VeosClient<ISimulatorKernelService>.ResolveAddress("net.pipe://localhost/OffSimSimulatorKernel"));
            var host = new ServiceHost(typeof(SimulatorKernelService));
            var endpoint = host.AddServiceEndpoint(typeof(ISimulatorKernelService), VeosClient<ISimulatorKernelService>.CreateBinding(address), address);
            VeosClient<ISimulatorKernelService>.UseKnownTypes(endpoint);
            endpoint.Behaviors.Add(new FaultCorrelation());
            host.Open();
            Shutdown.WaitOne();
            try
            {
                host.Close(TimeSpan.FromSeconds(5));
            }
            catch (Exception)
            {
                host.Abort();
            }
        }
    }

    // A duplex client under Mono takes a reply for a reply only by the reply action of its operation:
    // this gives fault replies that action, so that they reach the caller instead of the callback dispatcher.
    internal class FaultCorrelation : IEndpointBehavior, IDispatchMessageInspector
    {
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            return request.Headers.Action + "Response";
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            if (reply != null && reply.IsFault)
            {
                reply.Headers.Action = (string)correlationState;
            }
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
