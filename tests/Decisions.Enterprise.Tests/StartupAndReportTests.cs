using System;
using System.Data;
using System.Linq;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.FlowQueues;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Enterprise.Tests
{
    /// <summary>What the module sets up when it starts, and its queued-flow report.</summary>
    [TestFixture]
    public class StartupAndReportTests
    {
        [Test]
        public void Start_up_makes_the_work_queue_folders_the_Default_Queue_and_the_Default_Worker()
        {
            // Both folders are looked up by fixed ids, and each must carry the behavior type of
            // its kind of content.
            Folder queues = FolderService.Instance.GetByID(new SystemUserContext(), "WORK_QUEUE_CATEGORY_FOLDER_ID");
            Folder workers = FolderService.Instance.GetByID(new SystemUserContext(), "WORK_QUEUE_WORKER_FOLDER_ID");
            Assert.That(queues.FolderBehaviorType, Is.EqualTo(typeof(WorkQueueDefinitionFolderBehavior).FullName));
            Assert.That(workers.FolderBehaviorType, Is.EqualTo(typeof(WorkQueueWorkersFolderBehavior).FullName));
            Assert.That(queues.EntityFolderID, Is.EqualTo("JOBS AND EVENTS FOLDER"));

            WorkQueue queue = WorkQueue.GetWorkQueueByName("Default Queue");
            // The default queue lends a row for 30 minutes and sits in the work-queue folder.
            Assert.That(queue.LeaseTime, Is.EqualTo(TimeSpan.FromMinutes(30)));
            Assert.That(queue.EntityFolderID, Is.EqualTo("WORK_QUEUE_CATEGORY_FOLDER_ID"));
            WorkQueueWorker worker = WorkQueueFlowQueue.GetMyWorker();
            Assert.That(worker.WorkQueueWorkerName, Is.EqualTo("Default Worker"));
            Assert.That(worker.Threads, Is.EqualTo(2));
            Assert.That(worker.PickupItemsOlderThan, Is.EqualTo(TimeSpan.Zero));
            Assert.That(FlowQueueService.CurrentFlowQueue, Is.InstanceOf<WorkQueueFlowQueue>());
            // The worker's Threads and the flow queue's NumberOfWorkerThreads are both checked as
            // 2.
            Assert.That(FlowQueueService.CurrentFlowQueue.NumberOfWorkerThreads, Is.EqualTo(2));
        }

        [Test]
        public void The_index_check_builds_the_leasing_index_once_the_queued_flow_table_is_there()
        {
            // Counting touches the queued-flow table first, so it exists before the index check
            // runs.
            new ORM<QueuedFlow>().GetCount();
            new QueuedFlowIndexCheck().Initialize();
            // A second Initialize checks that running the check again neither fails nor changes
            // the index already built.
            new QueuedFlowIndexCheck().Initialize();

            // Ordering by seqno gives the index columns in key order, so the comparison below also
            // checks that order.
            DataTable index = new DynamicORM().RunQuery("SELECT name FROM pragma_index_info('queued_flow_leasing_index') ORDER BY seqno").Tables[0];
            Assert.That(index.Rows.Cast<DataRow>().Select(r => (string)r["name"]), Is.EqualTo(new[] { "work_queue_id", "queued_when", "leased_until", "ended_in_error" }));
        }

        [Test]
        public void The_queued_flow_report_lists_the_rows_with_their_queues_name()
        {
            // The queue is disabled so the loader never takes the row while the report is read.
            WorkQueue queue = new WorkQueue { WorkQueueName = "Reported " + Guid.NewGuid(), EntityFolderID = "WORK_QUEUE_CATEGORY_FOLDER_ID", Disabled = true };
            queue.Store();
            QueuedFlow row = new QueuedFlow { QueuedFlowId = Guid.NewGuid().ToString(), WorkQueueId = queue.WorkQueueId, QueuedWhen = DateTime.Now, QueuedByUser = "reporter" };
            row.Store();
            // This row names a queue that does not exist; it is still listed, with a DBNull
            // queue_name, so the report keeps rows without a matching queue.
            QueuedFlow orphan = new QueuedFlow { QueuedFlowId = Guid.NewGuid().ToString(), WorkQueueId = "no queue", QueuedWhen = DateTime.Now };
            orphan.Store();

            QueuedFlowDataSource source = new QueuedFlowDataSource();
            DataRow[] rows = source.GetData().Rows.Cast<DataRow>().ToArray();

            DataRow reported = rows.Single(r => (string)r["queued_flow_id"] == row.QueuedFlowId);
            Assert.That(reported["queue_name"], Is.EqualTo(queue.WorkQueueName));
            Assert.That(reported["queued_by_user"], Is.EqualTo("reporter"));
            Assert.That(rows.Single(r => (string)r["queued_flow_id"] == orphan.QueuedFlowId)["queue_name"], Is.EqualTo(DBNull.Value));
            Assert.That(source.ReportFields.Select(f => f.FieldName), Does.Contain("queue_name").And.Contain("queued_when"));
            // ExposeActions is checked as on for this report source.
            Assert.That(source.ExposeActions, Is.True);
        }
    }
}
