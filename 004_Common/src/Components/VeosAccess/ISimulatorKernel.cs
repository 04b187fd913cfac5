using System.Runtime.InteropServices;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    /// <summary>
    /// This IUnknown-based interface binds by vtable order, so keep the member order stable.
    /// Stimulation is ComVisible(false), which keeps it out of COM type information.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimulatorKernel
    {
        /// <summary>
        /// MessageOccurred
        /// </summary>
        event SubmitMessageEventHandler MessageOccurred;

        /// <summary>
        ///   Simulation object
        /// </summary>
        ISimulation Simulation { get; }

        /// <summary>
        ///   Stimulation object
        /// </summary>
        [ComVisible(false)]
        IStimulation Stimulation { get; }

        /// <summary>
        ///   Path to msg resource files.
        /// </summary>
        string PathToMsgResFiles { get; }

        bool RestrictAccess(AccessLevel accessLevel);

        void UnrestrictAccess();

        AccessLevel GetCurrentAccessLevel();
    }
}
