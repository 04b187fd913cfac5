/*
 * Integration tests that drive a DSOffSim platform object against a live simulator kernel reached
 * through VeosAccess, with the platform built by a FeatureManager's platform object manager. For
 * each test, the constructor registers and creates a fresh platform, fixes its simulation
 * settings, and writes a minimal .osa application into a temporary folder. Dispose then stops a
 * running or paused simulation, ends online calibration, disconnects and deletes the folder. The
 * SimulatorKernel class fixture disconnects the kernel once, after the class's tests. All tests
 * share that one kernel, so test parallelization is switched off for the whole assembly. WaitFor
 * polls for state the kernel reports with a delay.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using torneTec.Common.MessageHandler;
using torneTec.HostCoreServer.FeatureClientWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.Platform;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.PlatformObjects;
using torneTec.PlatformObjects;
using torneTec.Veos.Common.Components.VeosAccess;
using torneTec.Veos.Common.Libraries.VeosTypes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DSOffSimPlatform.Tests
{
    /// <summary>Shuts the simulator kernel down that the platform's VEOS Access started.</summary>
    public sealed class SimulatorKernel : IDisposable
    {
        /// <summary>
        /// xUnit creates this fixture once for the class and disposes it after the last test, so
        /// the kernel is disconnected once rather than after every test.
        /// </summary>
        public void Dispose()
        {
            // The tests reach the kernel through new VeosAccess instances throughout, so a fresh
            // instance here addresses the same kernel.
            new VeosAccess().Disconnect(true);
        }
    }

    /// <summary>
    /// xUnit constructs a new instance for every test, so every field below is per test, and
    /// Dispose runs after each test even when an assertion fails.
    /// </summary>
    public class PlatformTests : IClassFixture<SimulatorKernel>, IDisposable
    {
        /// <summary>
        /// Owns the PlatformObjectManager that builds the platform and whose MessageWrapper,
        /// GlobalState and recent hardware the tests inspect.
        /// </summary>
        readonly FeatureManager m_host = new FeatureManager();
        readonly torneTec.PlatformObjects.DSOffSimPlatform m_platform;
        /// <summary>
        /// The same object as m_platform, seen through the automation interface, which exposes
        /// Connect, Disconnect, RealTimeApplication and the assignment and connection settings.
        /// </summary>
        readonly IPmVEOSPlatform m_automation;
        /// <summary>
        /// A GUID in "N" format gives a fresh folder name per test, so files from another test or
        /// an earlier run never collide; Dispose deletes it recursively.
        /// </summary>
        readonly string m_folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly string m_osa;

        public PlatformTests()
        {
            // The class has to be registered for PlatformType.DSOffSim before CreatePlatform can
            // build an instance of it.
            m_host.PlatformObjectManager.RegisterPlatformClass(PlatformType.DSOffSim, typeof(torneTec.PlatformObjects.DSOffSimPlatform));
            m_platform = (torneTec.PlatformObjects.DSOffSimPlatform)m_host.PlatformObjectManager.CreatePlatform(PlatformType.DSOffSim, null);
            m_automation = m_platform;
            // A 0.01 step at acceleration factor 1 with stop time "Infinity" keeps a started
            // simulation running until it is stopped, so WaitFor has time to see the Running
            // state.
            m_platform.OffSimSystemSettings.SingleStepTime = 0.01;
            m_platform.OffSimSystemSettings.RealtimeAccelerationFactor = 1;
            m_platform.OffSimSystemSettings.SimulationStopTime = "Infinity";
            Directory.CreateDirectory(m_folder);
            // Writes model.osa, whose application is named "Model"; several tests compare names
            // and paths against this file.
            m_osa = Osa("model", "Model");
        }

        /// <summary>Connects the platform; the kernel runs the simulation in real time.</summary>
        void Connect()
        {
            // Real-time simulation is enabled only after Connect has returned, so it acts on the
            // kernel the platform is now connected to.
            m_automation.Connect();
            new VeosAccess().SimulatorKernel.Simulation.EnableRealTimeSimulation = true;
        }

        public void Dispose()
        {
            // The stop is issued only when connected and running or paused, so a test that never
            // started the simulation leaves it untouched.
            ISimulation simulation = new VeosAccess().SimulatorKernel.Simulation;
            if (new VeosAccess().IsConnected && (simulation.State == SimulatorState.Running || simulation.State == SimulatorState.Paused))
                simulation.Stop();
            // Ends any online calibration a test left active before disconnecting; it is called
            // even when none was started.
            m_platform.StopOnlineCalibration();
            m_automation.Disconnect();
            // Recursive delete also removes the .sdf and extra .osa files some tests write.
            Directory.Delete(m_folder, true);
        }

        /// <summary>
        /// Writes a one-Vpu application file named after name and returns its path, e.g.
        /// Osa("other", "Other") gives other.osa in m_folder. The name is inserted as it stands, so
        /// it must contain no quote or angle bracket.
        /// </summary>
        string Osa(string file, string name)
        {
            string path = Path.Combine(m_folder, file + ".osa");
            File.WriteAllText(path, "<OfflineSimulationApplication Name=\"" + name + "\"><Vpu Name=\"Cpu\" /></OfflineSimulationApplication>");
            return path;
        }

        /// <summary>
        /// Polls at most 200 times with 50 ms pauses, about 10 seconds, then asserts the condition
        /// once more, so a timeout fails the test instead of letting it continue.
        /// </summary>
        static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
                Thread.Sleep(50);
            Assert.True(condition());
        }

        [Fact]
        public void ConnectHooksTheSimulationEventsAndFiresThePlatformEvents()
        {
            var fired = new List<string>();
            m_platform.PlatformConnected += (sender, e) => fired.Add("connected");
            m_platform.PlatformDisconnected += (sender, e) => fired.Add("disconnected");
            DSOffSimSystemSettings settings = m_platform.OffSimSystemSettings;

            Connect();
            Assert.Equal(ConnectionState.Connected, m_automation.ConnectionState);
            m_automation.LoadRealtimeApplication(m_osa);
            ISimulation simulation = new VeosAccess().SimulatorKernel.Simulation;
            simulation.Start();
            // The settings turn read-only while the simulation runs and editable again once it
            // pauses, which shows the platform receives the kernel's state events after Connect.
            WaitFor(() => !settings.SimulationSettingsEditable);
            simulation.Pause();
            WaitFor(() => settings.SimulationSettingsEditable);
            m_automation.Disconnect();

            Assert.Equal(ConnectionState.Disconnected, m_automation.ConnectionState);
            // Each platform event must fire exactly once, in this order.
            Assert.Equal(new[] { "connected", "disconnected" }, fired);
        }

        [Fact]
        public void ADisconnectedPlatformNoLongerFollowsTheSimulation()
        {
            DSOffSimSystemSettings settings = m_platform.OffSimSystemSettings;
            Connect();
            m_automation.LoadRealtimeApplication(m_osa);
            m_automation.Disconnect();
            ISimulation simulation = new VeosAccess().SimulatorKernel.Simulation;
            bool started = false;
            // The handler is kept in a variable so the finally block can detach it; left attached,
            // it would stay on the shared kernel and run on later tests' starts.
            Action onStarted = () => started = true;
            simulation.SimulationStarted += onStarted;
            try
            {
                simulation.Start();
                WaitFor(() => started);
                // With the platform disconnected, a running simulation must not make the settings
                // read-only.
                Assert.True(settings.SimulationSettingsEditable);
            }
            finally
            {
                simulation.SimulationStarted -= onStarted;
            }
        }

        [Fact]
        public void SimulatorMessagesAreSubmittedToTheHostsMessageWrapper()
        {
            // This file is never created, so the load fails and the kernel reports an error.
            string missing = Path.Combine(m_folder, "missing.osa");
            Connect();

            m_automation.LoadRealtimeApplication(missing);

            List<SubmittedMessage> messages = m_host.PlatformObjectManager.MessageWrapper.Messages;
            // The count is read under a lock on the list itself, since messages may be added while
            // the test polls.
            WaitFor(() => { lock (messages) return messages.Count > 0; });
            SubmittedMessage message = messages[0];
            Assert.Equal(101, message.MessageCode);
            Assert.Equal((int)Severity.Error, message.Severity);
            Assert.Equal((int)DialogFormat.Ok, message.DialogFlags);
            // The failing path travels as the message's only parameter, and the kernel's module
            // name is passed through unchanged.
            Assert.Equal(missing, message.Parameters.Single().Value);
            Assert.Equal("SimulatorKernel", message.ModuleName);
        }

        /// <summary>
        /// Each row pairs a raw severity and dialog format with the host's integer flags; e.g.
        /// Debug with YesNoDontShowAgain gives 6 and 8, and the out-of-range values 9 and 12 both
        /// give 0.
        /// </summary>
        [Theory]
        [InlineData(Severity.Debug, DialogFormat.YesNoDontShowAgain, 6, 8)]
        [InlineData(Severity.Fatal, DialogFormat.AbortRetryIgnore, 5, 6)]
        [InlineData((Severity)9, (DialogFormat)12, 0, 0)]
        public void MessageSeverityAndDialogFormatMapToTheHostsFlags(Severity severity, DialogFormat dialogFormat, int severityFlag, int dialogFlags)
        {
            var message = new OffSimRawMessage { MessageCode = 7, Severity = severity, DialogFormat = dialogFormat, Parameters = new List<IOffSimParameterListItem>(), ModuleName = "Kernel" };
            // The private handler is reached through reflection by its name, so renaming or
            // changing its signature breaks this test.
            MethodInfo handler = typeof(torneTec.PlatformObjects.DSOffSimPlatform).GetMethod("sim_MessageOccurred", BindingFlags.Instance | BindingFlags.NonPublic);

            handler.Invoke(m_platform, new object[] { message, OffSimMessageType.Info });

            // Single also checks that exactly one message was submitted.
            SubmittedMessage submitted = m_host.PlatformObjectManager.MessageWrapper.Messages.Single();
            Assert.Equal(severityFlag, submitted.Severity);
            Assert.Equal(dialogFlags, submitted.DialogFlags);
        }

        [Fact]
        public void LoadResolvesAnSdfAndHonoursTheLoadOptions()
        {
            string sdf = Path.Combine(m_folder, "system.sdf");
            // The application path in the SDF is relative; the assertions below show it resolves
            // against the SDF's own folder to m_osa.
            File.WriteAllText(sdf, "<SystemDescription><Platform Type=\"VEOS\"><Application Path=\"model.osa\" /></Platform></SystemDescription>");
            string other = Osa("other", "Other");
            Connect();

            IRealTimeApplication fromSdf = m_platform.LoadRTApplication(sdf, LoadOption.None);
            Assert.Equal(m_osa, fromSdf.FullPath);
            Assert.Equal("Model", fromSdf.Name);

            // WaitForRTCompletion leaves the loaded application running.
            IRealTimeApplication started = m_platform.LoadRTApplication(m_osa, LoadOption.WaitForRTCompletion);
            WaitFor(() => started.State == ApplicationState.Running);

            IRealTimeApplication plain = m_platform.LoadRTApplication(other, LoadOption.StopSimulation);
            // The name is polled because the returned object can report the new application only
            // after a delay; StopSimulation leaves it stopped.
            WaitFor(() => plain.Name == "Other");
            Assert.Equal(other, plain.FullPath);
            Assert.Equal(ApplicationState.Stopped, plain.State);
        }

        [Fact]
        public void ApplicationStartsStopsAndUnloads()
        {
            Connect();
            m_platform.LoadRTApplication(m_osa, LoadOption.None);
            IPmVEOSApplication application = m_automation.RealTimeApplication;
            Assert.Equal("Model", application.Name);
            // BuildDateTime comes from the .osa file's last write time.
            Assert.Equal(File.GetLastWriteTime(m_osa), application.BuildDateTime);
            Assert.Equal(ApplicationState.Stopped, application.State);

            application.Start();
            WaitFor(() => application.State == ApplicationState.Running);
            application.Stop();
            WaitFor(() => application.State == ApplicationState.Stopped);
            application.Unload();
            // Unload moves the state away from Stopped with a delay, and it settles on
            // Initialized.
            WaitFor(() => application.State != ApplicationState.Stopped);
            Assert.Equal(ApplicationState.Initialized, application.State);
        }

        [Fact]
        public void StopIsRefusedWhileOnlineCalibrationRuns()
        {
            Connect();
            m_platform.LoadRTApplication(m_osa, LoadOption.None);
            IPmVEOSApplication application = m_automation.RealTimeApplication;
            application.Start();
            WaitFor(() => application.State == ApplicationState.Running);

            m_automation.StartOnlineCalibration();
            // With online calibration active, Stop throws COMException and the application keeps
            // running.
            Assert.Throws<COMException>(() => application.Stop());
            Assert.Equal(ApplicationState.Running, application.State);

            // Only after calibration ends does Stop succeed.
            m_automation.StopOnlineCalibration();
            application.Stop();
            WaitFor(() => application.State == ApplicationState.Stopped);
        }

        [Fact]
        public void RegisterAndAssignmentInfoRoundTrip()
        {
            var registerInfo = new PlatformRegisterInfo { IPAddress = "127.0.0.1", Name = "VEOS", PlatformType = "DSOffSim" };

            ((IPlatformRegister)m_platform).Register(registerInfo);
            // Register keeps the given object itself and takes the board name from its Name.
            Assert.Same(registerInfo, m_platform.RegisterInfo);
            Assert.Equal("VEOS", m_automation.ConnectionSettings.BoardName);

            m_platform.AssignmentInfo = new AssignmentInfo { NetClient = "127.0.0.1", Mode = AssignmentMode.diAssignmentMode_Target };
            Assert.Equal("127.0.0.1", m_platform.AssignmentInfo.NetClient);
            // The assignment set on the platform is visible through the automation interface as
            // well.
            Assert.Equal("127.0.0.1", m_automation.Assignment.NetClient);

            ((IPlatformRegister)m_platform).Register(null);
            // Registering null clears the info and empties the board name, with no exception.
            Assert.Null(m_platform.RegisterInfo);
            Assert.Equal("", m_automation.ConnectionSettings.BoardName);
        }

        [Fact]
        public void AssignmentControllerSupportsSnapshotAndDirectAssignment()
        {
            var controller = new DSOffSimAssignmentController(m_platform);

            // Snapshot and direct assignment are supported and None is not; any other mode or
            // connection type is rejected with ArgumentException instead of false.
            Assert.True(controller.SupportsAssignmentMode(AssignmentMode.DeviceSnapshot));
            Assert.True(controller.SupportsAssignmentMode(AssignmentMode.DirectAssignment));
            Assert.False(controller.SupportsAssignmentMode(AssignmentMode.None));
            Assert.Throws<ArgumentException>(() => controller.SupportsAssignmentMode(AssignmentMode.diAssignmentMode_Source));
            Assert.True(controller.SupportsConnectionType(InterfaceConnectionType.Physical));
            Assert.False(controller.SupportsConnectionType(InterfaceConnectionType.LoopBack));
            Assert.Throws<ArgumentException>(() => controller.SupportsConnectionType(InterfaceConnectionType.diConnection_type_network));

            m_automation.Assignment.Mode = AssignmentMode.DirectAssignment;
            Assert.Equal(AssignmentMode.DirectAssignment, m_automation.Assignment.Mode);
        }

        [Fact]
        public void SeekerRegistersAReadyPlatformAndDestroysOneThatIsNot()
        {
            var seeker = new DSOffSimPlatformSeeker(PlatformType.RTHWDriverProxy, "VEOS", m_host.PlatformObjectManager, "seeker");
            seeker.Create(m_host, null);
            var announced = new List<IPlatformObject>();
            seeker.PlatformRegistered += (sender, e) => announced.Add(e.Platform);
            // Each read of RegisterInfo has to yield a separate object, or setting the second
            // address would overwrite the first.
            IPlatformRegisterInfo local = seeker.RegisterInfo;
            local.IPAddress = "127.0.0.1";
            IPlatformRegisterInfo unreachable = seeker.RegisterInfo;
            unreachable.IPAddress = "192.0.2.1";

            // A platform is created for each entry, but only the one that becomes ready is
            // returned; the other is destroyed.
            List<IPlatformObject> registered = seeker.RegisterPlatforms(new[] { local, unreachable }).ToList();

            IPlatformObject driver = Assert.Single(registered);
            // PlatformRegistered fires once for each returned platform, in the same order.
            Assert.Equal(registered, announced);
            Assert.Equal("127.0.0.1", ((IPlatformRegister)driver).RegisterInfo.IPAddress);
            // The manager's list now holds the test's platform followed by the new driver.
            Assert.Equal(new[] { m_platform, driver }, m_host.PlatformObjectManager.Platforms);
            Assert.True(m_host.PlatformObjectManager.PlatformRegisterInfoServer.RecentHardware.GetItems(new[] { PlatformType.RTHWDriverProxy }, true).Single().Active);
            // ActivatePlatform returns null for an entry already registered.
            Assert.Null(seeker.ActivatePlatform(local));
        }

        [Fact]
        public void SeekerAssignmentNamesANewDriverApartFromTheRecentHardware()
        {
            var seeker = new DSOffSimPlatformSeeker(PlatformType.RTHWDriverProxy, "VEOS", m_host.PlatformObjectManager, "seeker");
            seeker.Create(m_host, null);
            var recentHardware = m_host.PlatformObjectManager.PlatformRegisterInfoServer.RecentHardware;
            // An entry already named with suffix _1 makes the seeker choose the next free suffix.
            recentHardware.Add(new PlatformRegisterInfo { IPAddress = "127.0.0.2", Name = "RTHWDriverProxy_1", PlatformType = "RTHWDriverProxy" }, false);
            m_platform.AssignmentInfo = new AssignmentInfo { NetClient = "127.0.0.1", Mode = AssignmentMode.diAssignmentMode_Target };

            // ApplyPlatformAssignment returns the platform it was given and records a
            // recent-hardware entry for it named RTHWDriverProxy_2.
            Assert.Same(m_platform, seeker.ApplyPlatformAssignment(null, m_platform));

            Assert.Equal(new[] { "RTHWDriverProxy_1", "RTHWDriverProxy_2" }, recentHardware.GetItems(new[] { PlatformType.RTHWDriverProxy, PlatformType.DSOffSim }, false).Select(info => info.Name));
        }

        [Fact]
        public void SeekerRefreshRegistersEachRecentHardwareEntry()
        {
            // A separate FeatureManager keeps the test's own platform out of this manager's list.
            var host = new FeatureManager();
            var platforms = host.PlatformObjectManager;
            platforms.PlatformRegisterInfoServer.AddRegisterInfo(new IPlatformRegisterInfo[]
            {
                new PlatformRegisterInfo { IPAddress = "127.0.0.1", PlatformType = "RTHWDriverProxy", Active = true },
                new PlatformRegisterInfo { IPAddress = "127.0.0.2", PlatformType = "RTHWDriverProxy", Active = true }
            }, false);
            Func<DSOffSimPlatformSeeker> seeker = () =>
            {
                var created = new DSOffSimPlatformSeeker(PlatformType.RTHWDriverProxy, "VEOS", platforms, "seeker");
                created.Create(host, null);
                return created;
            };
            // Joins the addresses of all driver proxies in list order, so the assertions also
            // check ordering.
            Func<string> proxies = () => string.Join(" ", platforms.Platforms.OfType<DriverProxyPlatform>().Select(po => po.RegisterInfo.IPAddress));

            seeker().RefreshInterfaceConnection(false, null);
            Assert.Equal("127.0.0.1 127.0.0.2", proxies());
            // a new seeker replaces the unused driver at 127.0.0.1
            seeker().RefreshInterfaceConnection(false, null);
            // The first seeker's driver for the first entry is removed, its driver for the second
            // entry stays in front, and the new seeker appends drivers for both entries.
            Assert.Equal("127.0.0.2 127.0.0.1 127.0.0.2", proxies());
        }

        [Fact]
        public void ConnectionSettingsDeliverTheDevicesSerialNumber()
        {
            m_platform.SetDevicePropertyValue("SerialNumber", "4711");
            // Connection settings read the serial number from the device property set just before.
            Assert.Equal("4711", m_automation.ConnectionSettings.SerialNumber);
        }

        [Fact]
        public void DevicePropertyChangesNotifyTheirGridProperties()
        {
            var platformChanges = new List<string>();
            var settingChanges = new List<string>();
            m_platform.PropertyChanged += (sender, e) => platformChanges.Add(e.PropertyName);
            m_platform.OffSimSystemSettings.PropertyChanged += (sender, e) => settingChanges.Add(e.PropertyName);

            m_platform.SetDevicePropertyValue("LoadedOfflineSimulationName", "Model");
            m_platform.OffSimSystemSettings.SimulationStopTime = "10";

            // A change of LoadedOfflineSimulationName is announced under the grid property
            // OfflineSimulation, once.
            Assert.Equal(new[] { "OfflineSimulation" }, platformChanges);
            Assert.Equal("Model", m_platform.OfflineSimulation);
            Assert.Equal(new[] { "SimulationStopTime" }, settingChanges);
            Assert.Equal("10", m_platform.OffSimSystemSettings.SimulationStopTime);

            settingChanges.Clear();
            m_platform.OffSimSystemSettings.SimulationSettingsEditable = false;
            // Changing SimulationSettingsEditable raises changes for the four settings it governs,
            // in this order, and none for itself.
            Assert.Equal(new[] { "SingleStepTime", "RealtimeAccelerationFactor", "SimulationStopTime", "BreakAtTime" }, settingChanges);

            var identification = (DSOffSimIdentificationInformation)m_automation.Identification;
            var identificationChanges = new List<string>();
            identification.PropertyChanged += (sender, e) => identificationChanges.Add(e.PropertyName);
            identification.UpdateGUI();
            // UpdateGUI raises one change per identification property, in this order.
            Assert.Equal(new[] { "BoardName", "BoardType", "IPAddress", "Identifier", "MACAddress" }, identificationChanges);
        }

        [Fact]
        public void SystemSettingsReadABooleanDevicePropertyAsItIs()
        {
            m_platform.SetDevicePropertyValue("Flag", true);
            MethodInfo read = typeof(DSOffSimSystemSettings).GetMethod("GetPropertyValueFromDevice", BindingFlags.Instance | BindingFlags.NonPublic);
            // The second slot receives the method's out value once Invoke returns.
            object[] arguments = { "Flag", null };

            Assert.True((bool)read.Invoke(m_platform.OffSimSystemSettings, arguments));
            // A boolean device value comes back as a boolean, not converted to text.
            Assert.Equal(true, arguments[1]);
        }

        [Fact]
        public void ApplicationAccessAndLoadingNeedAConnectionAndAFile()
        {
            // Before Connect, reading the application throws COMException and loading returns
            // null.
            Assert.Throws<COMException>(() => m_automation.RealTimeApplication);
            Assert.Null(m_platform.LoadRTApplication(m_osa, LoadOption.None));

            Connect();
            Assert.Null(m_platform.LoadRTApplication(Path.Combine(m_folder, "missing.osa"), LoadOption.None));
            m_host.GlobalState.SetGlobalState(GlobalState.gsDownloaded, 1);
            // Once the global state gsDownloaded is set to 1, loading returns null even for an
            // existing file.
            Assert.Null(m_platform.LoadRTApplication(m_osa, LoadOption.None));
        }
    }
}
