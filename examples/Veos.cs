/*
 * Connects to the VEOS simulator and loads an OSA file, waiting on an event for the download. It
 * then lists the VPUs, runs the simulation with a stop time of 1.0 and waits for completion, with
 * a 30-second limit on each wait. Disconnecting sits in a finally block, so it happens on every
 * return path after the connection.
 */
using System;
using System.Threading;
using torneTec.Veos.Common.Components.VeosAccess;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Examples
{
    static partial class Program
    {
        static int Veos(string osaFile)
        {
            var veosAccess = new VeosAccess();
            veosAccess.Connect();
            try
            {
                var simulation = veosAccess.SimulatorKernel.Simulation;
                var downloaded = new ManualResetEvent(false);
                var completed = new ManualResetEvent(false);
                // Handlers are attached before Initialize and Start, and a ManualResetEvent stays
                // set, so an event raised before WaitOne is reached is not lost.
                simulation.SimulationDownloaded += () => downloaded.Set();
                simulation.SimulationCompleted += reason => completed.Set();
                simulation.Initialize(osaFile);
                // A timeout returns 1, and the finally block still disconnects.
                if (!downloaded.WaitOne(TimeSpan.FromSeconds(30)))
                {
                    Console.Error.WriteLine("the simulation was not loaded");
                    return 1;
                }
                Console.WriteLine("state: " + simulation.State);
                foreach (IVpuProperties vpu in simulation.SimulationSystem.Vpus)
                {
                    Console.WriteLine("VPU {0} ({1})", vpu.Name, vpu.Id);
                }
                // Stop time is set before Start, so the run has an end for SimulationCompleted to
                // report.
                simulation.StopTime = 1.0;
                simulation.Start();
                if (!completed.WaitOne(TimeSpan.FromSeconds(30)))
                {
                    Console.Error.WriteLine("the simulation did not complete");
                    return 1;
                }
                Console.WriteLine("simulation completed, state: {0}, time: {1} s", simulation.State, simulation.CurrentTime);
                return 0;
            }
            finally
            {
                veosAccess.Disconnect();
            }
        }
    }
}
