/*
 * Prints each step of a VEOS platform session to the console and returns 0, or 1 when the
 * application could not be loaded. Messages submitted by the platform objects reach ShowMessage.
 * Property reads that can fail with a COMException go through Read, which prints the error text in
 * place of the value. The seeker part runs only after the finally block has disconnected.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.Common.MessageHandler;
using torneTec.HostCoreServer.FeatureClientWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.PlatformObjects;
using torneTec.PlatformObjects;
using torneTec.Veos.Common.Components.VeosAccess;

namespace torneTec.Examples
{
    static partial class Program
    {
        // Does the platform management host's part: creates the VEOS platform, registers, assigns and connects it,
        // loads, starts, stops and unloads the application, then lets the VEOS platform seeker register platforms.
        static int Platform(string applicationFile)
        {
            var featureManager = new FeatureManager();
            var platforms = featureManager.PlatformObjectManager;
            // Subscribed before any platform is created, so messages submitted during the calls
            // below are printed.
            platforms.MessageWrapper.Submitted += ShowMessage;
            platforms.RegisterPlatformClass(PlatformType.DSOffSim, typeof(DSOffSimPlatform));
            // CreatePlatform is asked for PlatformType.DSOffSim, which was just registered to
            // DSOffSimPlatform, the type this cast expects; automation below is the same object
            // seen through its automation interface.
            var platform = (DSOffSimPlatform)platforms.CreatePlatform(PlatformType.DSOffSim, null);
            IPmVEOSPlatform automation = platform;
            // Everything from registration through the printouts runs inside this try, so the
            // finally disconnects even when the load check returns 1 or a call throws.
            try
            {
                ((IPlatformRegister)platform).Register(new PlatformRegisterInfo { IPAddress = "127.0.0.1", Name = "VEOS", PlatformType = PlatformType.DSOffSim.ToString() });
                platform.AssignmentInfo = new AssignmentInfo { NetClient = "127.0.0.1", PlatformType = PlatformType.DSOffSim, Mode = AssignmentMode.diAssignmentMode_Source };
                Console.WriteLine("platform {0}, assigned to {1}", automation.DisplayName, platform.AssignmentInfo.NetClient);
                platform.OffSimSystemSettings.SingleStepTime = 0.01;
                platform.OffSimSystemSettings.RealtimeAccelerationFactor = 1;
                // The stop time is a string here, so an unbounded run is written as "Infinity"
                // rather than as a double.
                platform.OffSimSystemSettings.SimulationStopTime = "Infinity";

                automation.Connect();
                // Real-time simulation is turned on through a separate VeosAccess after Connect,
                // not through OffSimSystemSettings.
                new VeosAccess().SimulatorKernel.Simulation.EnableRealTimeSimulation = true;
                Console.WriteLine("connection: " + automation.ConnectionState);
                automation.LoadRealtimeApplication(applicationFile);
                // With WaitForRTCompletion, a null result is reported as not loaded and the
                // example ends with exit code 1; the finally block still disconnects.
                var loaded = platform.LoadRTApplication(applicationFile, LoadOption.WaitForRTCompletion);
                if (loaded == null)
                {
                    Console.WriteLine("LoadRTApplication: not loaded");
                    return 1;
                }
                Console.WriteLine("LoadRTApplication (wait for completion): {0}, state {1}", loaded.Name, loaded.State);
                loaded = platform.LoadRTApplication(applicationFile, LoadOption.StopSimulation);
                Console.WriteLine("LoadRTApplication (stop simulation): {0}, state {1}", loaded.Name, loaded.State);

                var application = automation.RealTimeApplication;
                Console.WriteLine("application {0}, path {1}, built {2:u}", application.Name, application.FullPath, application.BuildDateTime);
                Console.WriteLine("state: " + application.State);
                // Start, Stop and Unload are each followed by a print of State, so the console
                // shows the state after every transition.
                application.Start();
                Console.WriteLine("started, state: " + application.State);
                application.Stop();
                Console.WriteLine("stopped, state: " + application.State);
                application.Unload();
                Console.WriteLine("unloaded, state: " + application.State);

                var system = platform.OffSimSystemSettings;
                Console.WriteLine("system settings: step {0} s, stop {1}, break {2}, acceleration {3}, editable {4}", system.SingleStepTime, system.SimulationStopTime, system.BreakAtTime, system.RealtimeAccelerationFactor, system.SimulationSettingsEditable);
                var general = automation.GeneralSettings;
                Console.WriteLine("general settings: status information {0}, online calibration {1}, enforce starting simulation {2}", general.DisplayStatusInformation, general.StartOnlineCalibrationBehavior, platform.GeneralSettings.EnforceStartingSimulation);
                var connection = automation.ConnectionSettings;
                // Board name and IP address are read through Read, so a COMException from either
                // getter prints as its message in parentheses instead of ending the run.
                Console.WriteLine("connection settings: board {0}, IP address {1}", Read(() => connection.BoardName), Read(() => connection.IPAddress));
                var identification = automation.Identification;
                Console.WriteLine("identification: board {0}, type {1}, IP address {2}", Read(() => identification.BoardName), Read(() => identification.BoardType), Read(() => identification.IPAddress));
            }
            finally
            {
                automation.Disconnect();
                Console.WriteLine("connection: " + automation.ConnectionState);
                // Runs after automation.Disconnect, so the platform is disconnected before this
                // VeosAccess disconnects with true.
                new VeosAccess().Disconnect(true);
            }

            // Runs after the finally block, so the seeker works with the platform manager once the
            // first platform is already disconnected.
            var seeker = new DSOffSimPlatformSeeker(PlatformType.RTHWDriverProxy, "VEOS platforms", platforms, "VEOS seeker");
            seeker.Create(featureManager, null);
            var registerInfo = seeker.RegisterInfo;
            registerInfo.IPAddress = "127.0.0.1";
            foreach (var registered in seeker.RegisterPlatforms(new[] { registerInfo }))
                Console.WriteLine("seeker registered " + registered.PoName);
            // ActivatePlatform may return null; the null-conditional and ?? turn that into the
            // text printed in place of a name.
            Console.WriteLine("seeker activated: " + (seeker.ActivatePlatform(registerInfo)?.PoName ?? "none (already registered)"));
            seeker.RefreshPlatforms();
            foreach (var known in platforms.Platforms)
                Console.WriteLine("platform {0} ({1})", known.PoName, known.ProvidedPlatformType);
            return 0;
        }

        static void ShowMessage(SubmittedMessage message)
        {
            // ConvertAll makes the parameter values a list of objects, and string.Join prints each
            // Value with its ToString and a null Value as empty text.
            Console.WriteLine("message {0} from {1} (severity {2}, dialog {3}): {4}", message.MessageCode, message.ModuleName, message.Severity, message.DialogFlags, string.Join(", ", message.Parameters.ConvertAll(p => p.Value)));
        }

        static object Read(Func<object> property)
        {
            // Only COMException is caught; any other exception from the getter still propagates to
            // the caller.
            try
            {
                return property();
            }
            catch (COMException ex)
            {
                return "(" + ex.Message + ")";
            }
        }
    }
}
