/*
 * Runs the work-queue steps through the module host by step name, passing inputs as a dictionary
 * and reading back the exit path or the result output. The rows the steps look at are stored on a
 * disabled "Held" queue, so the loader never runs or removes them mid-test. The wait steps answer
 * from the rows present. A pending row keeps a step waiting, an errored row can end it on Failure,
 * and no matching row lets it end on Success.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.FlowQueues;
using TorveNor.Host;
using FlowStep = TorveNor.Host.FlowStep;

namespace Decisions.Enterprise.Tests
{
    /// <summary>The work-queue steps as the host registers and runs them.</summary>
    [TestFixture]
    public class WaitAndQueueStepTests
    {
        /// <summary>
        /// One mapper serves both Row's store and the second test's delete.
        /// </summary>
        private readonly ORM<QueuedFlow> orm = new ORM<QueuedFlow>();

        /// <summary>
        /// Gives only the exit-point name, so tests that need the step's result output call
        /// FindStep themselves.
        /// </summary>
        private static string Run(string step, params KeyValuePair<string, object>[] inputs)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (KeyValuePair<string, object> input in inputs)
            {
                // A later input with the same name overwrites an earlier one.
                values[input.Key] = input.Value;
            }
            return WorkQueueFixture.Host.FindStep(step).Run(values).ExitPointName;
        }

        private static KeyValuePair<string, object> In(string name, object value)
        {
            return new KeyValuePair<string, object>(name, value);
        }

        /// <summary>A row that the platform's loader does not take: its queue is disabled.</summary>
        private string Row(Action<QueuedFlow> set)
        {
            // "Held" is looked up first so every call reuses one queue instead of adding
            // duplicates; Store runs in both cases.
            WorkQueue held = WorkQueue.GetWorkQueueByName("Held") ?? new WorkQueue { WorkQueueName = "Held", EntityFolderID = "WORK_QUEUE_CATEGORY_FOLDER_ID", Disabled = true };
            held.Store();
            QueuedFlow row = new QueuedFlow { QueuedFlowId = Guid.NewGuid().ToString(), WorkQueueId = held.WorkQueueId, QueuedWhen = DateTime.Now };
            set(row);
            orm.Store(row);
            return row.QueuedFlowId;
        }

        [Test]
        public void Wait_steps_end_on_Success_Failure_or_wait_for_what_was_queued()
        {
            // Fresh GUIDs keep these batch and tracking ids from matching rows left by other
            // tests.
            string batch = Guid.NewGuid().ToString(), failedBatch = Guid.NewGuid().ToString(), queuedBy = Guid.NewGuid().ToString();
            string pending = Row(r => { r.BatchId = batch; r.QueuedByFlowTrackingId = queuedBy; });
            string errored = Row(r => { r.BatchId = failedBatch; r.EndedInError = true; });

            Assert.That(Run("Wait On Queued Flow", In("queuedFlowId", pending)), Is.EqualTo(FlowEngine.WAITING_OUTCOME));
            Assert.That(Run("Wait On Queued Flow", In("queuedFlowId", errored)), Is.EqualTo("Failure"));
            // An id with no row ends on Success, so a row that has been run and removed counts as
            // done.
            Assert.That(Run("Wait On Queued Flow", In("queuedFlowId", Guid.NewGuid().ToString())), Is.EqualTo("Success"));

            Assert.That(Run("Wait On Work In Batch", In("batchId", batch)), Is.EqualTo(FlowEngine.WAITING_OUTCOME));
            // With a batch, an errored row keeps the step waiting by default; only WaitWhileError
            // given as the string "false" makes it end on Failure.
            Assert.That(Run("Wait On Work In Batch", In("batchId", failedBatch)), Is.EqualTo(FlowEngine.WAITING_OUTCOME), "an errored item keeps it waiting while WaitWhileError is on");
            Assert.That(Run("Wait On Work In Batch", In("batchId", failedBatch), In("WaitWhileError", "false")), Is.EqualTo("Failure"));
            Assert.That(Run("Wait On Work In Batch", In("batchId", Guid.NewGuid().ToString())), Is.EqualTo("Success"));

            Assert.That(Run("Wait On Queued By Flow", In("trackingId", queuedBy)), Is.EqualTo(FlowEngine.WAITING_OUTCOME));
            // An empty tracking id matches no row, so the step ends on Success.
            Assert.That(Run("Wait On Queued By Flow", In("trackingId", "")), Is.EqualTo("Success"));
        }

        [Test]
        public void WorkQueueSteps_enable_disable_list_and_check_queues_and_refuse_unknown_ones()
        {
            // The queue is enabled again right after, so "Default Queue" is left as the other
            // tests expect it.
            Assert.That(Run("DisableWorkQueue", In("workQueueName", "Default Queue")), Is.EqualTo(FlowStep.DonePath));
            Assert.That(WorkQueueFixture.Host.FindStep("IsEnabled").Run(new Dictionary<string, object> { { "workQueueName", "Default Queue" } })[FlowStep.ResultOutput], Is.False);
            Run("EnableWorkQueue", In("workQueueName", "Default Queue"));
            Assert.That(WorkQueue.GetWorkQueueByName("Default Queue").Disabled, Is.False);

            WorkQueue[] all = (WorkQueue[])WorkQueueFixture.Host.FindStep("GetAllWorkQueues").Run(new Dictionary<string, object>())[FlowStep.ResultOutput];
            Assert.That(Array.ConvertAll(all, q => q.WorkQueueName), Does.Contain("Default Queue"));

            // An unknown queue name throws a plain Exception whose message names the queue.
            Exception unknown = Assert.Throws<Exception>(() => Run("IsEnabled", In("workQueueName", "No Such Queue")));
            Assert.That(unknown.Message, Is.EqualTo("Could not find work queue No Such Queue"));

            string batch = Guid.NewGuid().ToString();
            string row = Row(r => { r.BatchId = batch; });
            // The batch check runs while its row still exists and gives Waiting.
            Assert.That(WorkQueueFixture.Host.FindStep("IsBatchComplete").Run(new Dictionary<string, object> { { "batchId", batch } })[FlowStep.ResultOutput], Is.EqualTo(TorveNor.Design.Flow.CoreSteps.StandardSteps.RunResult.Waiting));
            orm.Delete(row);
            // After the delete, the same id is reported as complete.
            Assert.That(WorkQueueFixture.Host.FindStep("IsWorkQueueItemComplete").Run(new Dictionary<string, object> { { "trackingId", row } })[FlowStep.ResultOutput], Is.EqualTo(TorveNor.Design.Flow.CoreSteps.StandardSteps.RunResult.Success));
        }
    }
}
