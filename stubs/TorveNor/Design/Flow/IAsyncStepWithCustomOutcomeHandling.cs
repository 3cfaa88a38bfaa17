// Stand-in for the platform's type TorveNor.Design.Flow.IAsyncStepWithCustomOutcomeHandling.
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A waiting step that decides itself how the path a user chose ends it (the platform calls
    /// HandleCustomOutcome instead of ending the step on that path; see FormWrapperStep.SubmitForm).
    /// </summary>
    public interface IAsyncStepWithCustomOutcomeHandling : IAsyncStep
    {
        void HandleCustomOutcome(RunningStepData runData, string outcomePath, DataPair[] outcomeData);
    }
}
