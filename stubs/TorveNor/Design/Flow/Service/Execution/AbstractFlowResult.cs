// Stand-in for the platform's type TorveNor.Design.Flow.Service.Execution.AbstractFlowResult.
namespace TorveNor.Design.Flow.Service.Execution
{
    /// <summary>How a flow run ended: completed (CompletedResult) or failed (ExceptionResult).</summary>
    public abstract class AbstractFlowResult
    {
    }
}
