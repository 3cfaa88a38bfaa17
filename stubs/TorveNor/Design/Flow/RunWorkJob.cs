// Stand-in for the platform's type TorveNor.Design.Flow.RunWorkJob.
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Service.Execution;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A queued start of a flow: runs the flow with the start data's values under the job's
    /// tracking id. A flow that ends in an error, or that cannot be found, fails the job.
    /// </summary>
    [Writable]
    public class RunWorkJob : IThreadJob
    {
        [WritableValue]
        private string flowId;

        [WritableValue]
        private string flowTrackingId;

        [WritableValue]
        private StepStartData startData;

        public RunWorkJob()
        {
        }

        public RunWorkJob(string flowId, string flowTrackingId, StepStartData startData)
        {
            this.flowId = flowId;
            this.flowTrackingId = flowTrackingId;
            this.startData = startData ?? new StepStartData();
        }

        public string FlowId
        {
            get { return flowId; }
        }

        public string FlowTrackingId
        {
            get { return flowTrackingId; }
        }

        public string Id
        {
            get { return flowTrackingId; }
        }

        public void Run()
        {
            Flow flow = FlowEngine.GetFlow(flowId);
            if (flow == null)
            {
                throw new System.Exception("Could not find flow " + flowId);
            }
            PrimaryFlowTrackingData run = FlowEngine.Start(flow, new FlowStateData(startData.Data), false, flowTrackingId);
            ExceptionResultInstruction error = run.GetLastInstruction() as ExceptionResultInstruction;
            if (error != null)
            {
                throw new System.Exception("Flow " + flow.Name + " failed: " + error.ExceptionValue.Message, error.ExceptionValue);
            }
        }
    }
}
