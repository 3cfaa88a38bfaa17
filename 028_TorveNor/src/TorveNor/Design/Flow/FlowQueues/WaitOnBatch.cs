/*
 * Flow step that waits until no queued-flow record with the given batch id remains; successful
 * runs delete their records, so none left means the batch is done.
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
    [AutoRegisterStep("Wait On Work In Batch", new string[] { "Flow Management", "Work Queues" })]
    public class WaitOnBatch : BaseWaitStep
    {
        // Persisted with the step; while true, errored records keep the step waiting instead of
        // failing it.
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
            var batchId = data["batchId"] as string;
            // A missing or empty batchId completes the step immediately.
            if (string.IsNullOrEmpty(batchId)) return RunResult.Success;

            var results = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("batch_id", QueryMatchType.EqualTo, batchId) });

            if (results.Length == 0) return RunResult.Success;
            // With waiting on error turned off, one errored record fails the step; otherwise any
            // remaining record, errored or not, keeps it Waiting.
            if (!waitWhileError && results.Any(r => r.EndedInError)) return RunResult.Failure;

            return RunResult.Waiting;
        }

        public override DataDescription[] InputData
        {
            get
            {
                return new DataDescription[]
                {
                    new DataDescription(typeof (string), "batchId")
                };
            }
        }
    }
}
