using System;
using System.Runtime.InteropServices;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    /// <summary>
    /// Exposes per-VPU access, with each VPU identified by its Guid vpuId. This is an
    /// IUnknown-based COM interface, so COM clients call its members by vtable position in
    /// declaration order. Inserting, removing or reordering members breaks COM clients that are
    /// already compiled. DetermineTargetAddress, ReadTargetArray and WriteTargetArray are marked
    /// ComVisible(false), which hides them from COM type information. In the array calls,
    /// numberOfElements counts elements of baseType, not bytes. The Obsolete attributes pass false,
    /// so existing callers get a warning, not a build error, and IVpuProperties is the replacement.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimulationSystem
    {
        /// <summary>
        /// The parameters (Guid vpuId, VpuSetting setting) match
        /// ISimulationSystemEvents.VpuSettingChanged. Change the delegate and that callback
        /// together so the two signatures stay identical.
        /// </summary>
        event VpuSettingChangedDelegate VpuSettingChanged;

        /// <summary>
        ///   SimulationSystemProperties
        /// </summary>
        ISimulationSystemProperties
          SimulationSystemProperties
        { get; }

        /// <summary>
        ///   Vpus
        /// </summary>
        IVpuCollection Vpus { get; }

        /// <summary>
        ///   Determines the application id
        /// </summary>
        /// <param name="vpuId">
        ///   VPU ID
        /// </param>
        /// <returns> Application ID </returns>
        [Obsolete("Use IVpuProperties.ApplicationId", false)]
        uint GetApplicationId(Guid vpuId);

        /// <summary>
        ///   Sets the drift
        /// </summary>
        /// <param name="vpuId">
        ///   VPU ID
        /// </param>
        /// <param name="drift"> Drift </param>
        [Obsolete("Use IVpuProperties.Drift", false)]
        void SetVpuDrift(Guid vpuId, double drift);

        /// <summary>
        ///   Gets the drift
        /// </summary>
        /// <param name="vpuId">
        ///   VPU ID
        /// </param>
        /// <returns> Drift </returns>
        [Obsolete("Use IVpuProperties.Drift", false)]
        double GetVpuDrift(Guid vpuId);

        /// <summary>
        ///   Sets the offset
        /// </summary>
        /// <param name="vpuId">
        ///   VPU ID
        /// </param>
        /// <param name="offset"> Offset </param>
        [Obsolete("Use IVpuProperties.Offset", false)]
        void SetVpuOffset(Guid vpuId, double offset);

        /// <summary>
        ///   Gets the offset
        /// </summary>
        /// <param name="vpuId">
        ///   VPU ID
        /// </param>
        /// <returns> Offset </returns>
        [Obsolete("Use IVpuProperties.Offset", false)]
        double GetVpuOffset(Guid vpuId);

        /// <summary>
        ///   Determines the serial com port id
        /// </summary>
        /// <param name="vpuId">
        ///   VPU ID
        /// </param>
        /// <returns> Serial com port Id </returns>
        [Obsolete("Use IVpuProperties.SerialComPortId", false)]
        uint GetVpuSerialComPortId(Guid vpuId);

        /// <summary>
        ///   Determines the target address for a given symbol.
        /// </summary>
        /// <param name="vpuId">
        ///   VPU ID
        /// </param>
        /// <param name="symbolName">
        ///   Name of the symbol
        /// </param>
        /// <param name="variable">
        ///   Variable
        /// </param>
        /// <returns>
        ///   The target address for the symbol .
        /// </returns>
        [ComVisible(false)]
        uint DetermineTargetAddress(Guid vpuId, string symbolName,
                                    IVariableDescriptor variable);

        /// <summary>
        ///   Read the values of an array at a given position/address as byte 
        ///   array
        /// </summary>
        /// <param name="vpuId">
        ///   VPU ID
        /// </param>
        /// <param name="baseType">
        ///   BaseType of the array data type
        /// </param>
        /// <param name="address">
        ///   Startaddress of the array
        /// </param>
        /// <param name="numberOfElements">
        ///   Number of elements
        /// </param>
        /// <returns>
        ///   Physical value of the array as byte array
        /// </returns>
        [ComVisible(false)]
        byte[] ReadTargetArray(Guid vpuId, BaseType baseType, uint address,
                               uint numberOfElements);

        /// <summary>
        ///   Write the values of an array to a given address
        /// </summary>
        /// <param name="vpuId">
        ///   VPU ID
        /// </param>
        /// <param name="baseType">
        ///   BaseType of the array data type
        /// </param>
        /// <param name="address">
        ///   Startaddress of the array
        /// </param>
        /// <param name="numberOfElements">
        ///   Number of elements
        /// </param>
        /// <param name="values">
        ///   Array of values
        /// </param>
        [ComVisible(false)]
        void WriteTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements, byte[] values);
    }
}
