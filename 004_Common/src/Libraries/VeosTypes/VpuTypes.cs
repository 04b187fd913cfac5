using System;

namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    ///   The settings of a VPU that can be changed while it is loaded.
    /// </summary>
    public enum VpuSetting
    {
        Drift,
        Offset
    }

    /// <summary>
    ///   The base type of a variable in the target memory of a VPU.
    /// </summary>
    public enum BaseType
    {
        Bool,
        Int8,
        UInt8,
        Int16,
        UInt16,
        Int32,
        UInt32,
        Int64,
        UInt64,
        Float32,
        Float64
    }

    /// <summary>
    ///   The properties of a virtual processing unit (VPU) of the simulation system.
    /// </summary>
    public interface IVpuProperties
    {
        Guid Id { get; }

        uint ApplicationId { get; }

        string Hash { get; }

        string Name { get; }

        string Author { get; }

        string Description { get; }

        DateTime BuildTime { get; }

        ushort XcpPort1 { get; }

        ushort XcpPort2 { get; }

        bool HasXcp { get; }

        bool HasDsDaq { get; }

        uint BaudRate { get; }

        bool HasRtt { get; }

        bool HasMotionService { get; }

        uint SerialComPortId { get; }

        double Drift { get; set; }

        double Offset { get; set; }
    }

    public class VpuProperties : IVpuProperties
    {
        public Guid Id { get; set; }

        public uint ApplicationId { get; set; }

        public string Hash { get; set; }

        public string Name { get; set; }

        public string Author { get; set; }

        public string Description { get; set; }

        public DateTime BuildTime { get; set; }

        public ushort XcpPort1 { get; set; }

        public ushort XcpPort2 { get; set; }

        public bool HasXcp { get; set; }

        public bool HasDsDaq { get; set; }

        public uint BaudRate { get; set; }

        public bool HasRtt { get; set; }

        public bool HasMotionService { get; set; }

        public uint SerialComPortId { get; set; }

        public double Drift { get; set; }

        public double Offset { get; set; }
    }

    /// <summary>
    ///   Describes a variable in the target memory of a VPU: its base type and number of elements.
    /// </summary>
    public interface IVariableDescriptor
    {
        BaseType BaseType { get; }

        uint NumberOfElements { get; }
    }

    public class VariableDescriptor : IVariableDescriptor
    {
        public BaseType BaseType { get; set; }

        public uint NumberOfElements { get; set; }
    }

    /// <summary>
    ///   A stimulus for a variable in the target memory of a VPU: one value per simulation step,
    ///   the last value is held.
    /// </summary>
    public interface IStimulusVariable
    {
        uint Address { get; }

        BaseType BaseType { get; }

        double[] Values { get; }
    }

    public class StimulusVariable : IStimulusVariable
    {
        public uint Address { get; set; }

        public BaseType BaseType { get; set; }

        public double[] Values { get; set; }
    }
}
