/*
 * Work-queue operations auto-registered as flow steps: lookups and enable/disable by queue name,
 * plus polls on QueuedFlow records. Every by-name method throws when no queue matches. The polls
 * share one rule: no matching records is Success, because successful runs delete theirs; any
 * errored record is Failure; otherwise Waiting.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Flow.StepImplementations;
using System.Linq;

namespace TorveNor.Design.Flow.FlowQueues
{

    [ShapeImageAndColorProvider(null, "flow step images|system.svg")]
    [AutoRegisterMethodsOnClass(true, new string[] { "Flow Management", "Work Queues" })]
    public class WorkQueueSteps
    {
        private static ORM<QueuedFlow> orm = new ORM<QueuedFlow>();

        public bool IsEnabled(string workQueueName)
        {
            var item = WorkQueue.GetWorkQueueByName(workQueueName);
            if (item == null) throw new System.Exception("Could not find work queue " + workQueueName);
            return !item.Disabled;
        }

        public void EnableWorkQueue(string workQueueName)
        {
            var item = WorkQueue.GetWorkQueueByName(workQueueName);
            if (item == null) throw new System.Exception("Could not find work queue " + workQueueName);
            // Store persists the flag; enabling logs nothing, while DisableWorkQueue below
            // triggers the setter's warning.
            item.Disabled = false;
            item.Store();
        }

        public void DisableWorkQueue(string workQueueName)
        {
            var item = WorkQueue.GetWorkQueueByName(workQueueName);
            if (item == null) throw new System.Exception("Could not find work queue " + workQueueName);
            item.Disabled = true;
            item.Store();
        }

        // Step-facing wrapper that throws instead of returning null.
        public WorkQueue GetWorkQueueByName(string workQueueName)
        {
            var item = WorkQueue.GetWorkQueueByName(workQueueName);
            if (item == null) throw new System.Exception("Could not find work queue " + workQueueName);
            return item;
        }

        public WorkQueue[] GetAllWorkQueues()
        {
            var item = EntityCache<WorkQueue>.GetCache().AllEntities;

            return item;
        }



        // Unlike WaitOnBatch, no option keeps waiting on errors, and there is no shortcut for an
        // empty batchId here.
        public RunResult IsBatchComplete(string batchId)
        {
            var results = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("batch_id", QueryMatchType.EqualTo, batchId) });

            if (results.Length == 0) return RunResult.Success;
            if (results.Any(r => r.EndedInError)) return RunResult.Failure;

            return RunResult.Waiting;
        }

        public RunResult IsWorkQueueItemComplete(string trackingId)
        {
            // Looks the record up by primary key, so the tracking id here is the queued flow's id;
            // null means the flow ran and its record was deleted.
            var result = orm.Fetch(trackingId);
            if (result == null)
            {
                return RunResult.Success;
            }
            else
            {
                if (result.EndedInError) return RunResult.Failure;
                return RunResult.Waiting;
            }
        }

        // Fails on any errored record, matching WaitOnQueuedByMe only when that step's
        // WaitWhileError is off.
        public RunResult IsAllWorkQueuedByFlowComplete(string trackingId)
        {
            var results = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("queued_by_flow_tracking_id", QueryMatchType.EqualTo, trackingId) });
            if (results.Length == 0) return RunResult.Success;

            if (results.Any(r => r.EndedInError)) return RunResult.Failure;

            return RunResult.Waiting;
        }
    }
}
