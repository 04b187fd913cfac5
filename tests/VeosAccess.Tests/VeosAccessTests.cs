/*
 * Integration tests of the kernel access client, run one at a time against the shared
 * KernelFixture, because xUnit doesn't run tests of one collection in parallel. They cover
 * simulation control and its callbacks, settings echoed by the kernel, target memory and stimulus
 * of a VPU, access restriction by a second client, error messages, starting the editor, and losing
 * or failing the connection. Several tests leave the client disconnected or kill the server, so
 * the constructor, which xUnit runs before each test, reconnects first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using torneTec.Veos.Common.Components.VeosAccess;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using Xunit;
using static VeosAccess.Tests.KernelFixture;

namespace VeosAccess.Tests
{
    [Collection("Kernel")]
    public class VeosAccessTests
    {
        private readonly KernelFixture kernel;

        public VeosAccessTests(KernelFixture kernel)
        {
            this.kernel = kernel;
            if (!kernel.Veos.IsConnected)
            {
                kernel.Veos.Connect();
            }
        }

        private ISimulation Simulation => kernel.Simulation;

        [Fact]
        public void SimulationControlMovesTheStateThroughTheKernelCallbacks()
        {
            // Starts from the known state Load gives, whatever earlier tests left behind.
            kernel.Load();
            var events = new List<string>();
            Simulation.SimulationStarted += () => events.Add("started");
            Simulation.SimulationPaused += () => events.Add("paused");
            Simulation.SimulationResumedFromPause += () => events.Add("resumed");
            Simulation.SimulationCompleted += reason => events.Add("completed " + reason);
            Simulation.SimulationReseted += () => events.Add("reset");
            Assert.True(Simulation.IsOsaFileInitialized(kernel.OsaFile));
            Assert.Equal(new[] { "Controller", "Plant" }, Simulation.SimulationSystem.Vpus.Cast<IVpuProperties>().Select(vpu => vpu.Name));
            Assert.Equal("Demo", Simulation.SimulationSystem.SimulationSystemProperties.Name);

            // With a 0.01 step, the run pauses at 0.2 and completes at 0.5, as the assertions
            // below check.
            Simulation.StepTime = 0.01;
            Simulation.PauseTime = 0.2;
            Simulation.StopTime = 0.5;
            Simulation.Start();
            WaitFor(() => Simulation.State == SimulatorState.Paused);
            // The last argument compares to six decimal places, allowing for rounding in the
            // stepped time.
            Assert.Equal(0.2, Simulation.CurrentTime, 6);
            // A single step from the pause raises another paused event, and the next Start raises
            // resumed rather than started, as the expected list at the end shows.
            Simulation.Step();
            WaitFor(() => Simulation.CurrentTime > 0.2);
            Simulation.Start();
            WaitFor(() => events.Contains("completed StopTimeReached"));
            Assert.Equal(SimulatorState.Initialized, Simulation.State);
            Assert.Equal(0.5, Simulation.CurrentTime, 6);
            // Once the run has completed, the state is back to Initialized, where Pause is refused
            // with an exception.
            Assert.Throws<VeosAccessException>(() => Simulation.Pause());

            // The expected list shows that with both limits at zero the run goes on until Pause
            // and Stop are called.
            Simulation.PauseTime = 0;
            Simulation.StopTime = 0;
            Simulation.Start();
            // The counts of 2 and 3 include the events of the first run, because the list is
            // shared across both runs.
            WaitFor(() => events.Count(e => e == "started") == 2);
            Simulation.Pause();
            WaitFor(() => events.Count(e => e == "paused") == 3);
            var other = OpenOtherClient();
            try
            {
                // A second client on its own channel reads the same current time, so the pause
                // holds the time still on the kernel.
                Assert.Equal(other.ServiceInstance.GetSimulationProperties().CurrentTime, Simulation.CurrentTime);
            }
            finally
            {
                other.Close();
            }
            Simulation.Stop();
            WaitFor(() => events.Contains("completed StopRequest"));
            Simulation.Reset();
            WaitFor(() => events.Contains("reset"));
            // Reset does more than stop: the state becomes NotInitialized, the time zero, the VPU
            // list empty, and the file is no longer counted as initialized.
            Assert.Equal(SimulatorState.NotInitialized, Simulation.State);
            Assert.Equal(0, Simulation.CurrentTime);
            Assert.Equal(0, Simulation.SimulationSystem.Vpus.Count);
            Assert.False(Simulation.IsOsaFileInitialized(kernel.OsaFile));
            Assert.Equal(new[] { "started", "paused", "paused", "resumed", "completed StopTimeReached", "started", "paused", "completed StopRequest", "reset" }, events);
        }

        [Fact]
        public void SimulationSettingsAreSetOnTheKernelAndEchoed()
        {
            var changed = new List<SimulationSetting>();
            // Each of the six setters below raises one SimulationSettingChanged in call order; the
            // joined text relies on the enum names.
            Simulation.SimulationSettingChanged += setting => changed.Add(setting);
            var id = Guid.NewGuid();
            Simulation.SimulationId = id;
            Simulation.SimulationName = "run " + id;
            Simulation.EnableLogging = !Simulation.EnableLogging;
            Simulation.EnableBusLogging = !Simulation.EnableBusLogging;
            Simulation.RealTimeAccelerationFactor = Simulation.RealTimeAccelerationFactor + 1;
            Simulation.StepTime = Simulation.StepTime * 2;
            WaitFor(() => changed.Count == 6);
            Assert.Equal("SimulationId SimulationName EnableLogging EnableBusLogging RealTimeAccelerationFactor StepTime", string.Join(" ", changed));

            // Disconnect(false) leaves the kernel running, so after reconnecting the id and name
            // are read back from it.
            kernel.Veos.Disconnect(false);
            kernel.Veos.Connect();
            Assert.Equal(id, Simulation.SimulationId);
            Assert.Equal("run " + id, Simulation.SimulationName);
        }

        [Fact]
        public void SimulationSystemReachesTheTargetMemoryOfEachVpu()
        {
            kernel.Load();
            var system = Simulation.SimulationSystem;
            // Index 1 is the second VPU, Plant in the order the first test asserts.
            var vpu = system.Vpus[1];
            var changed = new List<Tuple<Guid, VpuSetting>>();
            system.VpuSettingChanged += (vpuId, setting) => changed.Add(Tuple.Create(vpuId, setting));
            vpu.Drift = 0.25;
            vpu.Offset = 2;
            WaitFor(() => changed.Count == 2);
            Assert.Equal(new[] { Tuple.Create(vpu.Id, VpuSetting.Drift), Tuple.Create(vpu.Id, VpuSetting.Offset) }, changed);

            // Two Float64 elements give 16 bytes, filled below with 1.5 and -3.0 in the platform's
            // byte order by BitConverter.
            var address = system.DetermineTargetAddress(vpu.Id, "speed", new VariableDescriptor { BaseType = BaseType.Float64, NumberOfElements = 2 });
            var values = BitConverter.GetBytes(1.5).Concat(BitConverter.GetBytes(-3.0)).ToArray();
            system.WriteTargetArray(vpu.Id, BaseType.Float64, address, 2, values);
            Assert.Equal(values, system.ReadTargetArray(vpu.Id, BaseType.Float64, address, 2));
            // A VPU id the kernel doesn't know is refused with an exception.
            Assert.Throws<VeosAccessException>(() => system.ReadTargetArray(Guid.NewGuid(), BaseType.Float64, address, 1));

            // The stimulus takes effect on the next step: after one Step, the first element reads
            // 7.0.
            kernel.Veos.SimulatorKernel.Stimulation.SetStimulusVariable(vpu.Id, new StimulusVariable { Address = address, BaseType = BaseType.Float64, Values = new[] { 7.0 } });
            Simulation.Step();
            Assert.Equal(7.0, BitConverter.ToDouble(system.ReadTargetArray(vpu.Id, BaseType.Float64, address, 1), 0));
            // Stopping returns the simulation to Initialized for the next test.
            Simulation.Stop();
            WaitFor(() => Simulation.State == SimulatorState.Initialized);
        }

        [Fact]
        public void AKernelRestrictedByAnotherClientRefusesChanges()
        {
            var other = OpenOtherClient();
            try
            {
                // The second client registers itself before restricting access, and the
                // restriction then binds this fixture's client too.
                other.ServiceInstance.Connect(new ClientInfo { HostName = "other" });
                other.ServiceInstance.RestrictAccess(AccessLevel.ReadOnly);
                Assert.Equal(AccessLevel.ReadOnly, kernel.Veos.SimulatorKernel.GetCurrentAccessLevel());
                // Under ReadOnly even a setter fails, with the restriction exception rather than a
                // general one.
                Assert.Throws<VeosAccessRestrictionException>(() => Simulation.StopTime = 3);
            }
            finally
            {
                // In finally so the other client disconnects and closes even when an assertion
                // fails.
                other.ServiceInstance.Disconnect(false);
                other.Close();
            }
            // With the other client gone, this client can take exclusive access, and unrestricting
            // brings the level back to None.
            Assert.True(kernel.Veos.SimulatorKernel.RestrictAccess(AccessLevel.Exclusive));
            kernel.Veos.SimulatorKernel.UnrestrictAccess();
            Assert.Equal(AccessLevel.None, kernel.Veos.SimulatorKernel.GetCurrentAccessLevel());
        }

        [Fact]
        public void AMissingOsaFileComesBackAsAnErrorMessage()
        {
            var messages = new List<IOffSimRawMessage>();
            kernel.Veos.SimulatorKernel.MessageOccurred += (message, type) => { messages.Add(message); return string.Empty; };
            var missing = Path.Combine(kernel.Directory, "missing.osa");
            Simulation.Initialize(missing);
            // Initialize doesn't throw for a missing file; the error arrives as one message whose
            // only parameter is the path.
            WaitFor(() => messages.Count == 1);
            Assert.Equal(Severity.Error, messages[0].Severity);
            Assert.Equal(missing, messages[0].Parameters.Single().Value);
        }

        [Fact]
        public void StartEditorOpensAnExistingOsaFileInThePlayer()
        {
            var log = Path.Combine(Path.GetDirectoryName(ServerPath), "VeosPlayer.log");
            kernel.Veos.StartEditor(kernel.OsaFile);
            // The test waits until the log beside the server binary names the file.
            WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains(kernel.OsaFile));
            // A missing file is refused with an exception.
            Assert.Throws<VeosAccessException>(() => kernel.Veos.StartEditor(Path.Combine(kernel.Directory, "missing.osa")));
        }

        [Fact]
        public void DisconnectWithShutdownEndsTheKernelAndCallsThenFailUntilConnectedAgain()
        {
            // Shutting down ends the server process; until Connect is called again, calls through
            // the client fail with a connection exception.
            kernel.Veos.Disconnect(true);
            WaitFor(() => ServerProcesses().Length == 0);
            Assert.False(kernel.Veos.IsConnected);
            Assert.Throws<VeosConnectionException>(() => Simulation.Initialize(kernel.OsaFile));

            kernel.Veos.Connect();
            Assert.True(kernel.Veos.IsConnected);
            // Connect starts exactly one new server, which comes up with no simulation loaded.
            Assert.Single(ServerProcesses());
            Assert.Equal(SimulatorState.NotInitialized, Simulation.State);
        }

        [Fact]
        public void AMalformedInstallationDescriptionLeavesTheKernelToBeFoundAndStarted()
        {
            // A truncated installation description is written two directory levels up from the
            // server binary, beside its Bin folder.
            var broken = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(ServerPath)), "broken.skv");
            File.WriteAllText(broken, "<SimulatorKernelInstallationDescription");
            try
            {
                Assert.True(kernel.Veos.IsConnected);
                kernel.Veos.Disconnect(true);
                WaitFor(() => ServerProcesses().Length == 0);
                kernel.Veos.Connect();
                // Despite the unreadable description, Connect still finds the kernel and starts
                // exactly one server.
                Assert.Single(ServerProcesses());
            }
            finally
            {
                // Deleted in finally so the broken file can't affect later tests.
                File.Delete(broken);
            }
        }

        [Fact]
        public void ConnectFailsWhenTheKernelNeverAcceptsTheClient()
        {
            // Disconnects without shutdown, so the server keeps running at its usual address.
            kernel.Veos.Disconnect(false);
            var address = Environment.GetEnvironmentVariable(VeosClient<ISimulatorKernelService>.AddressVariable);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the OS pick a free port; stopping the listener frees it again, so
            // nothing should accept connections there.
            var unusedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable(VeosClient<ISimulatorKernelService>.AddressVariable, "net.tcp://localhost:" + unusedPort + "/OffSimSimulatorKernel");
            try
            {
                Assert.Throws<VeosConnectionException>(() => kernel.Veos.Connect());
                Assert.False(kernel.Veos.IsConnected);
            }
            finally
            {
                // The saved address is restored, null included, so later connects use the
                // fixture's address.
                Environment.SetEnvironmentVariable(VeosClient<ISimulatorKernelService>.AddressVariable, address);
            }
        }

        [Fact]
        public void ConnectionLostIsRaisedWhenTheKernelGoesAway()
        {
            bool lost = false;
            kernel.Veos.ConnectionLost += () => lost = true;
            // Single also asserts that exactly one installed server is running.
            var server = ServerProcesses().Single();
            server.Kill();
            server.WaitForExit();
            WaitFor(() => lost);
            Assert.False(kernel.Veos.IsConnected);
        }

        private static VeosClient<ISimulatorKernelService> OpenOtherClient()
        {
            // A second, independent client to the same kernel over a named pipe; callers must
            // Close it.
            var other = new VeosClient<ISimulatorKernelService>("net.pipe://localhost/OffSimSimulatorKernel", new IgnoringCallback());
            other.Open();
            return other;
        }

        /// <summary>
        /// Every callback does nothing, because the second client is used only to issue calls.
        /// </summary>
        private class IgnoringCallback : ISimulatorKernelServiceCallback
        {
            public void MessageOccurred(IOffSimRawMessage message, OffSimMessageType messageType) { }
            public void SimulationCompleted(SimulationCompletionReason completionReason) { }
            public void SimulationDownloaded(ISimulationSystemProperties simulationSystemProperties, IList<IVpuProperties> vpuPropertiesList) { }
            public void SimulationPaused() { }
            public void SimulationReseted() { }
            public void SimulationResumedFromPause() { }
            public void SimulationSettingChanged(SimulationSetting changedSetting, object value) { }
            public void SimulationStarted() { }
            public void SimulationTime(double simulationTime) { }
            public void VpuSettingChanged(Guid vpuId, VpuSetting vpuSetting, object value) { }
        }
    }
}
