/*
 * Keeps the process-wide client connection to the simulator kernel server. Connect first has
 * ServerAccess start the server process, then keeps trying to build, open and register a
 * SimulatorKernelClient until one attempt succeeds, and only then subscribes to its ChannelClosed
 * event. The connected state combines the clientConnected flag with whether the server process is
 * running. When the channel closes on its own, OnConnectionLost closes the client, clears the flag
 * and raises ConnectionLost, while Disconnect unsubscribes first so a deliberate shutdown is not
 * reported that way.
 */
using System;

namespace torneTec.Veos.Common.Components.VeosAccess.Access
{
    internal class ConnectionManager
    {

        private static ConnectionManager instance;

        public static ConnectionManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ConnectionManager();
                }
                return instance;
            }
        }

        public event Action ConnectionLost;

        private bool clientConnected;

        private ConnectionManager()
        {
        }

       
        public bool IsConnected
        {
            get
            {
                return ServerAccess.Instance.IsRunning && clientConnected;
            }
        }

        public SimulatorKernelClient SimulatorKernelService { get; private set; }

        /// <summary>
        /// Calls action up to maxTries times, stops at the first true, and sleeps sleepTime
        /// milliseconds after every attempt, the successful one included. With the defaults a
        /// failing action is tried 20 times over about ten seconds, and a maxTries of zero or less
        /// returns false without calling action.
        /// </summary>
        public bool TryManyTimes(Func<bool> action, int maxTries = 20, int sleepTime = 500)
        {
            bool success = false;
            int iter = 0;

            while (!success && (iter < maxTries))
            {
                success = action();
                iter++;
                System.Threading.Thread.Sleep(sleepTime);
            }
            return success;
        }

        public void Connect()
        {

            if (!IsConnected)
            {
                try
                {
                    // The flag is raised before anything is attempted, and the catch below resets
                    // it to false on any failure, so a failed Connect leaves the manager
                    // disconnected and rethrows to the caller.
                    this.clientConnected = true;

                    ServerAccess.Instance.StartServer();

                    // Each attempt builds a fresh client, opens it and registers this process with
                    // the server. An attempt that throws closes the client held in
                    // SimulatorKernelService and returns false, so the next try starts over.
                    var success = TryManyTimes(
                        () =>
                        {
                            try
                            {
                                SimulatorKernelService = new SimulatorKernelClient(SimulatorKernelServiceCallback.Instance);
                                SimulatorKernelService.Open();
                                SimulatorKernelService.ServiceInstance.Connect(GetCurrentClientInfo());
                                return true;
                            }
                            catch (Exception )
                            {
                                if (SimulatorKernelService != null)
                                {
                                    SimulatorKernelService.Close();
                                }
                                return false;
                            }
                        }
                        );
                    if (!success)
                    {
                        throw new VeosConnectionException("Failed to connect to SimulatorKernelServer");
                    }

                    SimulatorKernelService.ChannelClosed += OnConnectionLost;
                }
                catch (Exception)
                {
                    this.clientConnected = false;
                    throw;
                }
            }
        }

        public void Disconnect(bool forceShutdown)
        {
            if (IsConnected)
            {
                try
                {
                    // Unsubscribing before the disconnect call and Close keeps any ChannelClosed
                    // raised during the shutdown from reaching OnConnectionLost and firing
                    // ConnectionLost.
                    SimulatorKernelService.ChannelClosed -= OnConnectionLost;
                    SimulatorKernelService.WcfAction((proxy) => proxy.Disconnect(forceShutdown));
                    SimulatorKernelService.Close();
                }
                catch (Exception)
                {
                    // ignored
                }
                finally
                {
                    // The flag is cleared even when the disconnect call or Close throws, because
                    // those errors are swallowed.
                    clientConnected = false;
                }
            }
        }


        /// <summary>
        /// This function will abort(close) the connection between client and server anyhow.
        /// Therefore it makes no difference whether the connection to the server is online or not.
        /// </summary>
        public void AbortConnection()
        {
            // Close the service (write logs/settings etc.)
            SimulatorKernelService.Close();
            clientConnected = false;
        }

        /// <summary>
        /// Checks only the flag and not the server process, so it can pass when IsConnected would
        /// be false.
        /// </summary>
        public void EnsureClientIsConnected()
        {
            if (!clientConnected)
            {
                throw new VeosConnectionException("Client is not connected");
            }
        }
        
        private Libraries.VeosTypes.IClientInfo GetCurrentClientInfo()
        {
            string userName = string.Empty;
            var windowsIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();
            if (windowsIdentity != null)
            {
                userName = windowsIdentity.Name;
            }

            var process = System.Diagnostics.Process.GetCurrentProcess();

            var currentClientInfo = new Common.Libraries.WcfTypes.ClientInfo
            {
                HostName = System.Net.Dns.GetHostName(),
                Password = string.Empty,
                ProcessId = (uint)process.Id,
                ProcessName = process.ProcessName,
                ThreadId = (uint)AppDomain.GetCurrentThreadId(),
                WinUserAccountName = userName,
            };

            System.Net.IPHostEntry hostEntry = System.Net.Dns.GetHostEntry(currentClientInfo.HostName);
            System.Net.IPAddress hostAddress = hostEntry != null ? Array.Find(hostEntry.AddressList, address => address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) : null;
            if (hostAddress != null)
            {
                byte[] ipv4Address = hostAddress.GetAddressBytes();
                for (int i = 0; i < 4; i++)
                {
                    currentClientInfo.NetworkId[i] = ipv4Address[i];
                }
            }

            // Uses the first adapter that is up and has a 6-byte physical address, so a loopback
            // adapter with an empty address is skipped. The six bytes are packed big-endian into
            // two words: 00-1A-2B-3C-4D-5E gives HostId[0] = 0x001A2B3C and HostId[1] =
            // 0x4D5E0000.
            foreach (System.Net.NetworkInformation.NetworkInterface adapter in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                {
                    byte[] address = adapter.GetPhysicalAddress().GetAddressBytes();
                    if (address.Length != 6)
                    {
                        continue;
                    }
                    currentClientInfo.HostId[0] = (uint)(address[0] << 24 | address[1] << 16 | address[2] << 8 | address[3]);
                    currentClientInfo.HostId[1] = (uint)(address[4] << 24 | address[5] << 16);
                    break;
                }
            }
            // This is added whether or not an adapter matched, so the address above ends as
            // HostId[1] = 0x4D5E002A.
            currentClientInfo.HostId[1] += 0x2A;  // Client = 42

            return currentClientInfo;
        }

        private void OnConnectionLost()
        {
            // Handlers run only after AbortConnection returns, so they already see IsConnected as
            // false. If Close throws, ConnectionLost is not raised.
            AbortConnection();
            // This should be considered as a crash!
            if (ConnectionLost != null)
            {
                ConnectionLost();
            }
        }
    }
}
