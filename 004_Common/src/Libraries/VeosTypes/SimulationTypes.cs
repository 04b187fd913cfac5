using System;

namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    ///   The state of the simulator.
    /// </summary>
    public enum SimulatorState
    {
        sNoneState,
        NotInitialized,
        Initialized,
        Running,
        Paused,
        Unloaded
    }

    /// <summary>
    ///   The settings of a simulation, as set on and echoed by the simulator kernel.
    /// </summary>
    public enum SimulationSetting
    {
        CurrentTime,
        EnableBusLogging,
        EnableLogging,
        EnableRealTimeSimulation,
        PauseTime,
        RealTimeAccelerationFactor,
        SimulationId,
        SimulationName,
        State,
        StepTime,
        StopTime
    }

    /// <summary>
    ///   The reason why a simulation has been completed.
    /// </summary>
    public enum SimulationCompletionReason
    {
        StopTimeReached,
        StopRequest,
        ShutdownRequest
    }

    /// <summary>
    ///   The result of a simulation control operation.
    /// </summary>
    public class OperationResult
    {
        public static readonly OperationResult Success = new OperationResult(true);

        public OperationResult(bool wasSuccessful)
        {
            WasSuccessful = wasSuccessful;
        }

        public bool WasSuccessful { get; private set; }
    }

    /// <summary>
    ///   The settings and the state of the simulation as held by the simulator kernel.
    /// </summary>
    public class SimulationProperties
    {
        public double CurrentTime { get; set; }

        public bool EnableBusLogging { get; set; }

        public bool EnableLogging { get; set; }

        public bool EnableRealTimeSimulation { get; set; }

        public double PauseTime { get; set; }

        public double RealTimeAccelerationFactor { get; set; }

        public Guid SimulationId { get; set; }

        public string SimulationName { get; set; }

        public SimulatorState State { get; set; }

        public double StepTime { get; set; }

        public double StopTime { get; set; }
    }

    /// <summary>
    ///   The properties of the loaded simulation system (the application of an OSA file).
    /// </summary>
    public interface ISimulationSystemProperties
    {
        string Name { get; }

        string FilePath { get; }

        DateTime BuildTime { get; }
    }

    public class SimulationSystemProperties : ISimulationSystemProperties
    {
        public string Name { get; set; }

        public string FilePath { get; set; }

        public DateTime BuildTime { get; set; }
    }
}
