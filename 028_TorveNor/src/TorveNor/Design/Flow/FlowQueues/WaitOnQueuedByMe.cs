/*
 * Flow step that waits on all work queued by one flow, matching records by the queuing flow's
 * tracking id; since records are deleted on success, none left means Success.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using System.Linq;

namespace TorveNor.Design.Flow.FlowQueues
{
    [Writable]
    [ShapeImageAndColorProvider(null, "flow step images|system.svg")]
    [AutoRegisterStep("Wait On Queued By Flow", new string[] { "Flow Management", "Work Queues" })]
    public class WaitOnQueuedByMe : BaseWaitStep
    {
        // Defaults to true, so errored records hold the step at Waiting rather than Failure,
        // unlike WorkQueueSteps.IsAllWorkQueuedByFlowComplete, which always fails on error.
        [WritableValue]
        private bool waitWhileError = true;
        private static ORM<QueuedFlow> orm = new ORM<QueuedFlow>();

        public bool WaitWhileError
        {
            get { return waitWhileError; }
            set { waitWhileError = value; }
        }


        public override RunResult IsComplete(TorveNor.Design.Flow.StepStartData data)
        {
            var trackingId = data["trackingId"] as string;
            // A missing or empty trackingId ends the wait at once.
            if (string.IsNullOrEmpty(trackingId)) return RunResult.Success;

            var results = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("queued_by_flow_tracking_id", QueryMatchType.EqualTo, trackingId) });
            if (results.Length == 0) return RunResult.Success;

            // Example: with two records left and one errored, this gives Failure when the option
            // is off and Waiting when it is on.
            if (!waitWhileError && results.Any(r => r.EndedInError)) return RunResult.Failure;

            return RunResult.Waiting;

        }

        public override DataDescription[] InputData
        {
            get
            {
                return new DataDescription[]
                {
                    new DataDescription(typeof (string), "trackingId")
                };
            }
        }
    }
}
