// Stand-in for the platform's type TorveNor.Design.Flow.IAsyncStep.
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A flow step that is started and ends later: when it is done, someone calls
    /// FlowEngine.Done with its flow and step tracking ids (possibly from within Start). Until
    /// then the flow waits at the step.
    /// </summary>
    public interface IAsyncStep
    {
        OutcomeScenarioData[] OutcomeScenarios { get; }

        void Start(StepStartData data);
    }
}
