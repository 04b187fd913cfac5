using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    /// <summary>
    /// Represents the method that will handle the SimulationSettingChanged event of the torneTec VEOS Access .NET COM Wrapper component.
    /// </summary>
    public delegate void SimulationSettingChangedDelegate( SimulationSetting
                                                             setting );
}
