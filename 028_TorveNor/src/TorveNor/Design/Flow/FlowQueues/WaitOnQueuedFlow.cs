/*
 * Flow step that waits on a single queued flow by id by delegating to
 * WorkQueueSteps.IsWorkQueueItemComplete: Success when the record is gone, Failure when it ended
 * in error, Waiting otherwise.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;

namespace TorveNor.Design.Flow.FlowQueues
{
    [Writable]
    [ShapeImageAndColorProvider(null, "flow step images|system.svg")]
    [AutoRegisterStep("Wait On Queued Flow", new string[] { "Flow Management", "Work Queues" })]
    public class WaitOnQueuedFlow : BaseWaitStep
    {
        public override RunResult IsComplete(TorveNor.Design.Flow.StepStartData data)
        {
            var queuedFlowId = data["queuedFlowId"] as string;
            // A missing or empty id completes at once; there is no option to keep waiting on an
            // errored item.
            if (string.IsNullOrEmpty(queuedFlowId)) return RunResult.Success;

            var queueSteps = new WorkQueueSteps();
            return queueSteps.IsWorkQueueItemComplete(queuedFlowId);

        }

        public override DataDescription[] InputData
        {
            get
            {
                return new DataDescription[]
                {
                    new DataDescription(typeof (string), "queuedFlowId")
                };
            }
        }
    }
}
