// Stand-in for the platform's type TorveNor.Design.Flow.ISyncStep.
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow
{
    /// <summary>A flow step that runs to one of its outcomes in a single call.</summary>
    public interface ISyncStep : IFlowEntity
    {
        OutcomeScenarioData[] OutcomeScenarios { get; }

        ResultData Run(StepStartData data);
    }
}
