// Stand-in for the platform's type TorveNor.Design.Flow.Service.Execution.CloseFormSessionInstruction.
namespace TorveNor.Design.Flow.Service.Execution
{
    /// <summary>Tells a designer session that shows the flow's form to close it.</summary>
    [System.Runtime.Serialization.DataContract]
    public class CloseFormSessionInstruction : FlowExecutionStateInstruction
    {
        public CloseFormSessionInstruction(string flowTrackingId)
        {
            FlowTrackingId = flowTrackingId;
        }
    }
}
