// Stand-in for the platform's type TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction.
namespace TorveNor.Design.Flow.Service.Execution
{
    /// <summary>What a flow run tells its caller: that it completed, failed, or what it waits for.</summary>
    public abstract class FlowExecutionStateInstruction
    {
        public string FlowTrackingId { get; set; }
    }
}
