/*
 * Drives the work-queue path end to end. A flow is queued as a row on "Default Queue", and one run
 * of the loader job hands the due rows to worker threads. Each test then polls the database until
 * its rows are removed, marked errored, or resumed. Every test saves its own flow and reads rows
 * back by their own ids, so rows left on the shared database by other tests do not upset the
 * checks. RecordStep.Recorded is a static bag shared by all tests, so checks on it look for this
 * test's own item text rather than a count.
 */
using System;
using System.Linq;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.FlowQueues;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Enterprise.BatchProcessing;

namespace Decisions.Enterprise.Tests
{
    /// <summary>The loader hands queued work to the worker threads, which run it and remove or mark it.</summary>
    [TestFixture]
    public class QueuedWorkTests
    {
        /// <summary>
        /// Queues one start of the flow with a single "Item" input and returns the row id that
        /// WorkQueueFixture.Queued later reads back.
        /// </summary>
        private static string Queue(string flowId, object item)
        {
            return new WorkQueueService().QueueFlowExecution(new SystemUserContext(), "Default Queue", flowId, new[] { new DataPair("Item", item) });
        }

        /// <summary>One run of the loader job, as the platform schedules it.</summary>
        private static void RunLoader()
        {
            // The loader returns before the workers finish the rows it handed out, which is why
            // every test polls with WaitFor instead of asserting right after this call.
            new QueueWorkThreadJob().Run();
        }

        [Test]
        public void The_loader_runs_queued_flows_on_the_workers_and_removes_them()
        {
            string flowId = WorkQueueFixture.SaveFlow("runs on a worker", new RecordStep());
            string first = Queue(flowId, "first item");
            string second = Queue(flowId, "second item");

            RunLoader();

            // Both rows must be gone, since each is removed only after its own run; polling is
            // needed because the runs happen on worker threads.
            WorkQueueFixture.WaitFor(() => WorkQueueFixture.Queued(first) == null && WorkQueueFixture.Queued(second) == null, "both rows to be run and removed");
            Assert.That(RecordStep.Recorded, Does.Contain("first item").And.Contain("second item"));
        }

        [Test]
        public void A_failing_flow_is_kept_marked_errored_and_Restart_queues_it_again()
        {
            string id = Queue(WorkQueueFixture.SaveFlow("fails on a worker", new FailStep()), "fails");

            RunLoader();

            // After the failure the row is kept rather than removed, and its lease fields are
            // cleared, which the next asserts check.
            WorkQueueFixture.WaitFor(() => WorkQueueFixture.Queued(id).EndedInError, "the row to be marked errored");
            QueuedFlow failed = WorkQueueFixture.Queued(id);
            Assert.That(failed.ErrorMessage, Does.Contain("this step fails"));
            Assert.That(failed.LeasedUntil, Is.Null);
            Assert.That(failed.LeasedByMachine, Is.Null);

            // An errored row is not leased again until it is restarted.
            RunLoader();
            // LeasedUntil still being null after a second loader run shows the errored row was
            // skipped rather than leased again.
            Assert.That(WorkQueueFixture.Queued(id).LeasedUntil, Is.Null);

            BaseActionType[] actions = failed.GetEntityActions(new SystemUserContext(), new EntityActionType[0]);
            // Single fails the test if the errored row offers no "Restart" confirm action, or more
            // than one.
            ConfirmAction restart = actions.OfType<ConfirmAction>().Single(a => a.Name == "Restart");
            restart.Method(new SystemUserContext(), id);
            QueuedFlow restarted = WorkQueueFixture.Queued(id);
            Assert.That(restarted.EndedInError, Is.False);
            Assert.That(restarted.ErrorMessage, Is.Null);
            // A fresh row that never ran offers no actions at all, so Restart is only offered once
            // a row has ended in error.
            Assert.That(new QueuedFlow().GetEntityActions(new SystemUserContext(), new EntityActionType[0]), Is.Empty);

            // Restarted, it is run again (and fails again).
            RunLoader();
            // Seeing EndedInError set again proves the loader took the restarted row and FailStep
            // ran a second time.
            WorkQueueFixture.WaitFor(() => WorkQueueFixture.Queued(id).EndedInError, "the restarted row to be run again");
        }

        [Test]
        public void Go_Async_parks_the_flow_on_the_queue_and_a_worker_resumes_it()
        {
            // The flow pauses at GoAsyncToQueueStep, and RecordStep only runs after a worker
            // resumes it.
            Flow flow = FlowEngine.GetFlow(WorkQueueFixture.SaveFlow("goes async", new GoAsyncToQueueStep(), new RecordStep()));

            // Start returns once the flow has gone async, so the parked row can be fetched
            // straight away below.
            PrimaryFlowTrackingData run = FlowEngine.Start(flow, new FlowStateData(new[] { new DataPair("Item", "after going async") }), false, Guid.NewGuid().ToString());

            // The parked row is found by the run's tracking id, because going async returns no
            // queue row id.
            QueuedFlow parked = new ORM<QueuedFlow>().Fetch(new FieldWhereCondition("flow_tracking_id", QueryMatchType.Equals, run.FlowTrackingID)).Single();
            Assert.That(parked.TypeOfQueue, Is.EqualTo(QueuedFlowType.Resume));
            Assert.That(parked.WorkQueueId, Is.EqualTo(WorkQueue.GetWorkQueueByName("Default Queue").WorkQueueId));
            // A single current step means the run is paused at the async step, and the absent
            // record confirms RecordStep has not run yet.
            Assert.That(run.GetCurrentSteps(), Has.Length.EqualTo(1));
            Assert.That(RecordStep.Recorded, Does.Not.Contain("after going async"));

            RunLoader();

            WorkQueueFixture.WaitFor(() => RecordStep.Recorded.Contains("after going async"), "the flow to go on after the step");
            WorkQueueFixture.WaitFor(() => WorkQueueFixture.Queued(parked.QueuedFlowId) == null, "the resume row to be removed");
            // The run's last instruction being a completion shows the resumed flow reached its end
            // step.
            Assert.That(run.GetLastInstruction(), Is.InstanceOf<TorveNor.Design.Flow.Service.Execution.FlowCompletedInstruction>());
        }
    }
}
