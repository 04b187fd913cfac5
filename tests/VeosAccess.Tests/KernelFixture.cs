/*
 * Provides one kernel connection shared by all test classes in the Kernel collection. The
 * constructor picks the service address, writes a small simulation application file with two VPUs
 * to a fresh temp directory and connects; Dispose shuts the kernel server down and deletes the
 * directory. Load brings the simulation to a known initialized state, and WaitFor is the polling
 * helper the tests use to await the kernel's state changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using torneTec.Veos.Common.Components.VeosAccess;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using Xunit;

namespace VeosAccess.Tests
{
    [CollectionDefinition("Kernel")]
    public class KernelCollection : ICollectionFixture<KernelFixture>
    {
    }

    // Connects VEOS Access to the installed simulator kernel (test.sh installs the stand-in) and
    // shuts the kernel down at the end.
    public class KernelFixture : IDisposable
    {
        public static readonly string ServerPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", "OfflineSimulator", "Bin", "SimulatorKernelServer");

        public KernelFixture()
        {
            // An address already set in the environment wins; the default is used only when none
            // is given.
            if (Environment.GetEnvironmentVariable(VeosClient<ISimulatorKernelService>.AddressVariable) == null)
            {
                Environment.SetEnvironmentVariable(VeosClient<ISimulatorKernelService>.AddressVariable, "net.tcp://localhost:8523/OffSimSimulatorKernel");
            }
            // The "N" format gives 32 hex digits without hyphens, so each fixture gets its own
            // directory.
            Directory = Path.Combine(Path.GetTempPath(), "veos-tests-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(Directory);
            OsaFile = Path.Combine(Directory, "demo.osa");
            File.WriteAllText(OsaFile, "<OfflineSimulationApplication Name=\"Demo\"><Vpu Name=\"Controller\" /><Vpu Name=\"Plant\" /></OfflineSimulationApplication>");
            Veos = new torneTec.Veos.Common.Components.VeosAccess.VeosAccess();
            Veos.Connect();
        }

        public string Directory { get; }

        public string OsaFile { get; }

        public torneTec.Veos.Common.Components.VeosAccess.VeosAccess Veos { get; }

        public ISimulation Simulation => Veos.SimulatorKernel.Simulation;

        // The simulation of OsaFile, loaded and stopped.
        public void Load()
        {
            // Initialize is called only on a stopped simulation, so a running or paused one is
            // stopped first and the wait confirms it.
            if (Simulation.State == SimulatorState.Running || Simulation.State == SimulatorState.Paused)
            {
                Simulation.Stop();
                WaitFor(() => Simulation.State == SimulatorState.Initialized);
            }
            Simulation.Initialize(OsaFile);
            // Waits for both VPUs declared in OsaFile as well as for the state.
            WaitFor(() => Simulation.State == SimulatorState.Initialized && Simulation.SimulationSystem.Vpus.Count == 2);
        }

        public static Process[] ServerProcesses()
        {
            // Matching the main module's path keeps unrelated processes with the same name out of
            // the count.
            return Process.GetProcessesByName("SimulatorKernelServer").Where(process => process.Modules[0].FileName == ServerPath).ToArray();
        }

        public static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Polls every 20 ms and fails the test once 20 seconds pass without the condition
                // holding.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // A test may have left the client disconnected; connecting again lets Disconnect(true)
            // shut down the server, and the wait makes sure it has exited before the directory is
            // removed.
            if (!Veos.IsConnected)
            {
                Veos.Connect();
            }
            Veos.Disconnect(true);
            WaitFor(() => ServerProcesses().Length == 0);
            System.IO.Directory.Delete(Directory, true);
        }
    }
}
