// Stand-in for the platform's type TorveNor.Design.Flow.Service.Execution.CompletedResult.
namespace TorveNor.Design.Flow.Service.Execution
{
    /// <summary>A flow run that completed: how it completed (its end's outcome and outputs).</summary>
    public class CompletedResult : AbstractFlowResult
    {
        public CompletedResult(params FlowCompletedInstruction[] results)
        {
            Results = results;
        }

        public FlowCompletedInstruction[] Results { get; private set; }
    }
}
