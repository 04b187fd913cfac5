/*
 * COM-visible callback contract reporting that one setting of the VPU named by a Guid changed.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimulationSystemEvents
    {
        void VpuSettingChanged(Guid vpuId, VpuSetting setting);
    }
}
