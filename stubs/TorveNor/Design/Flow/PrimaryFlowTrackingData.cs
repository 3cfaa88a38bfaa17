// Stand-in for the platform's type TorveNor.Design.Flow.PrimaryFlowTrackingData.
using TorveNor.Design.Flow.Service.Execution;

namespace TorveNor.Design.Flow
{
    /// <summary>The tracking data of a flow run started on its own (not as a sub flow).</summary>
    public class PrimaryFlowTrackingData : AbstractFlowTrackingData
    {
        internal PrimaryFlowTrackingData(Flow flow, string flowTrackingId, FlowStateData data)
            : base(flow, flowTrackingId, data)
        {
        }

        private readonly System.Collections.Concurrent.ConcurrentDictionary<string, object> executionData = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();

        /// <summary>A value a step keeps for the run (a loop's position...), by name; null when there is none.</summary>
        public object GetExecutionData(string name)
        {
            object value;
            return executionData.TryGetValue(name, out value) ? value : null;
        }

        public void SetExecutionData(string name, object value)
        {
            executionData[name] = value;
        }

        public void RemoveExecutionData(string name)
        {
            object value;
            executionData.TryRemove(name, out value);
        }

        public override PrimaryFlowTrackingData GetTopTrackingData()
        {
            return this;
        }

        /// <summary>How the run ended (CompletedResult or ExceptionResult), or null while it runs or waits.</summary>
        public AbstractFlowResult Result
        {
            get
            {
                FlowExecutionStateInstruction last = GetLastInstruction();
                if (last is FlowCompletedInstruction)
                {
                    return new CompletedResult((FlowCompletedInstruction)last);
                }
                ExceptionResultInstruction error = last as ExceptionResultInstruction;
                return error == null ? null : new ExceptionResult(error.ExceptionValue);
            }
        }

        /// <summary>What the run has to tell its caller now: that it completed, failed, or nothing yet.</summary>
        public FlowExecutionStateInstruction GetInstructionForCurrentUser()
        {
            return GetLastInstruction();
        }
    }
}
