// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.FlowEngineSteps.
using TorveNor.Design.Flow.CoreSteps.StandardSteps;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>Steps about flow runs.</summary>
    public static class FlowEngineSteps
    {
        /// <summary>Suspended while the run waits at a step; Success once it is no longer running.</summary>
        public static RunResult IsFlowComplete(string flowTrackingId)
        {
            AbstractFlowTrackingData tracking = FlowEngine.GetFlowTrackingData(flowTrackingId);
            return tracking != null && tracking.GetCurrentSteps().Length > 0 ? RunResult.Suspended : RunResult.Success;
        }
    }
}
