// Stand-in for the platform's type TorveNor.Design.Flow.StepImplementations.StartStep.
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow.StepImplementations
{
    /// <summary>Where a flow begins; it goes on along its one outcome, "done".</summary>
    [Writable]
    public class StartStep : ISyncStep
    {
        public const string DONE_OUTCOME = "done";

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData(DONE_OUTCOME) }; }
        }

        public ResultData Run(StepStartData data)
        {
            return new ResultData(DONE_OUTCOME);
        }
    }
}
