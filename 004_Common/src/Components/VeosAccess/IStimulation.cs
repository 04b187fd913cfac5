using System.Runtime.InteropServices;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    /// <summary>
    /// IStimulation carries no COM attributes. ISimulatorKernel exposes it through Stimulation,
    /// which is marked ComVisible(false).
    /// </summary>
    public interface IStimulation
    {
        /// <summary>
        ///   Sets a stimulus variable
        /// </summary>
        /// <param name="vpuId">
        ///   Vpu Id
        /// </param>
        /// <param name="stimulusVariable">
        ///   StimulusVariable
        /// </param>
        void SetStimulusVariable(System.Guid vpuId, IStimulusVariable stimulusVariable);
    }
}
