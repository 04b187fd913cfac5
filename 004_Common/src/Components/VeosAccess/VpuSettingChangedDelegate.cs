/*
 * Handler signature carrying the Guid of a VPU and its changed setting.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    public delegate void VpuSettingChangedDelegate( Guid vpuId,
                                                    VpuSetting setting );
}
