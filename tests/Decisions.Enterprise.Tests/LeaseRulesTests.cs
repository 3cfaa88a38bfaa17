/*
 * Calls the LeaseQueuedFlows stored procedure directly for a platform server created per test, and
 * checks which queued flow rows it hands out and the lease it writes on them. The last test checks
 * WorkQueueFlowQueue.RenewLease on rows sharing a tracking id. Setup suspends the platform's own
 * work queue processing and teardown resumes it, so the platform's loader does not take test rows
 * between storing and leasing. Queues, servers and workers get a Guid in their names, so rows from
 * other tests sit in queues the test's server does not serve.
 */
using System;
using System.Linq;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.FlowQueues;
using TorveNor.ServiceLayer.Services.Portal;

namespace Decisions.Enterprise.Tests
{
    /// <summary>
    /// The lease procedure (sp_LeaseQueuedFlows.sql, LeaseQueuedFlows) that the loader leases work
    /// with, called for a server of its own. The platform's own loader is held meanwhile.
    /// </summary>
    [TestFixture]
    public class LeaseRulesTests
    {
        private readonly ORM<QueuedFlow> orm = new ORM<QueuedFlow>();

        [SetUp]
        public void HoldTheLoader()
        {
            // A static flag, so it holds for every WorkQueueFlowQueue in the process until the
            // teardown clears it, even after a failed test.
            WorkQueueFlowQueue.suspendWorkQueueProcessing = true;
        }

        [TearDown]
        public void ReleaseTheLoader()
        {
            WorkQueueFlowQueue.suspendWorkQueueProcessing = false;
        }

        private static WorkQueue NewQueue(int order, bool disabled = false)
        {
            // Every queue gets a lease time of 10 minutes, the span the first test expects
            // LeasedUntil to be set to.
            WorkQueue queue = new WorkQueue { WorkQueueName = "Lease " + Guid.NewGuid(), QueueOrder = order, LeaseTime = TimeSpan.FromMinutes(10), EntityFolderID = "WORK_QUEUE_CATEGORY_FOLDER_ID" };
            queue.Disabled = disabled;
            queue.Store();
            return queue;
        }

        private static PlatformServer NewServer(string worker, params WorkQueue[] queues)
        {
            // The server names its queues, and optionally its worker, by name; the procedure is
            // given only the server's id.
            PlatformServer server = new PlatformServer { Name = "Lease Server " + Guid.NewGuid(), IpAddress = "127.0.0.1", WorkQueueWorker = worker, WorkQueues = queues.Select(q => q.WorkQueueName).ToArray() };
            server.Store();
            return server;
        }

        private string Row(WorkQueue queue, TimeSpan age, Action<QueuedFlow> set = null)
        {
            // QueuedWhen is now minus age, e.g. FromMinutes(5) gives a row queued five minutes
            // ago; set may change the row before it is stored.
            QueuedFlow row = new QueuedFlow { QueuedFlowId = Guid.NewGuid().ToString(), WorkQueueId = queue.WorkQueueId, QueuedWhen = DateTime.Now - age };
            if (set != null)
            {
                set(row);
            }
            orm.Store(row);
            return row.QueuedFlowId;
        }

        private string[] Lease(PlatformServer server, int count)
        {
            // The procedure returns the rows it leased; only their ids are kept, in the order
            // returned.
            return orm.Fetch(new ExecuteStoredProcedureWithReturn("LeaseQueuedFlows", new ProcedureParam("platformServerId", server.PlatformServerId), new ProcedureParam("pickUpCount", count)))
                .Select(f => f.QueuedFlowId).ToArray();
        }

        [Test]
        public void Only_free_rows_of_the_servers_enabled_queues_are_leased_lower_queue_order_then_oldest_first()
        {
            // Queues of order 1 and 2 are served, an order-1 queue is served but disabled, and an
            // order-0 queue is not listed by the server at all, though it would otherwise come
            // first.
            WorkQueue second = NewQueue(2), first = NewQueue(1), disabled = NewQueue(1, true), notServed = NewQueue(0);
            PlatformServer server = NewServer(null, first, second, disabled);
            string secondOld = Row(second, TimeSpan.FromMinutes(10));
            string firstNew = Row(first, TimeSpan.FromSeconds(1));
            string firstOld = Row(first, TimeSpan.FromMinutes(5));
            Row(disabled, TimeSpan.FromMinutes(20));
            Row(notServed, TimeSpan.FromMinutes(20));
            // The errored row and the row with a live lease are older than every other first-queue
            // row, so leasing either would break the expected order.
            Row(first, TimeSpan.FromMinutes(30), r => { r.EndedInError = true; });
            Row(first, TimeSpan.FromMinutes(30), r => { r.LeasedUntil = DateTime.Now.AddMinutes(5); });

            // The first queue goes before the second even though secondOld is older; within it,
            // the five-minute row goes before the one-second row.
            Assert.That(Lease(server, 1), Is.EqualTo(new[] { firstOld }));
            Assert.That(Lease(server, 1), Is.EqualTo(new[] { firstNew }));
            QueuedFlow leased = orm.Fetch(firstOld);
            Assert.That(leased.LeasedByMachine, Is.EqualTo(server.Name));
            Assert.That(leased.LeasedByIP, Is.EqualTo("127.0.0.1"));
            // The lease ends at now plus the queue's 10 minutes, within 30 s of tolerance.
            Assert.That(leased.LeasedUntil.Value, Is.EqualTo(DateTime.Now.AddMinutes(10)).Within(TimeSpan.FromSeconds(30)));
            Assert.That(leased.LastLeaseRenewal.Value, Is.EqualTo(DateTime.Now).Within(TimeSpan.FromSeconds(30)));

            // A pick-up count of 10 returns only the one row left.
            Assert.That(Lease(server, 10), Is.EqualTo(new[] { secondOld }));
            Assert.That(Lease(server, 10), Is.Empty);

            // The platform's own loader leases nothing while work queue processing is suspended.
            Assert.That(WorkQueueFlowQueue.GetQueuedFlows(10), Is.Empty);
        }

        [Test]
        public void A_lease_that_ran_out_is_leased_again_and_rows_younger_than_the_workers_pickup_age_wait()
        {
            // The worker's pickup age is one hour.
            WorkQueueWorker worker = new WorkQueueWorker { WorkQueueWorkerName = "Patient Worker " + Guid.NewGuid(), PickupItemsOlderThan = TimeSpan.FromHours(1), EntityFolderID = "WORK_QUEUE_WORKER_FOLDER_ID" };
            worker.Store();
            WorkQueue queue = NewQueue(1);
            PlatformServer server = NewServer(worker.WorkQueueWorkerName, queue);
            // The lease ran out a minute ago under another machine, and the three-hour age also
            // clears the worker's one-hour pickup age.
            string expired = Row(queue, TimeSpan.FromHours(3), r => { r.LeasedUntil = DateTime.Now.AddMinutes(-1); r.LeasedByMachine = "gone"; });
            string young = Row(queue, TimeSpan.FromMinutes(10));

            Assert.That(Lease(server, 10), Is.EqualTo(new[] { expired }));
            Assert.That(orm.Fetch(expired).LeasedByMachine, Is.EqualTo(server.Name));
            // The ten-minute row is younger than the hour, so it stays unleased.
            Assert.That(orm.Fetch(young).LeasedUntil, Is.Null);
        }

        [Test]
        public void RenewLease_extends_a_running_lease_and_never_shortens_one()
        {
            WorkQueue queue = NewQueue(1);
            string tracking = Guid.NewGuid().ToString();
            DateTime running = DateTime.Now.AddMinutes(5);
            DateTime longer = DateTime.Now.AddHours(2);
            // Three rows share one tracking id: one with no lease, one whose lease ends in five
            // minutes and one whose lease ends in two hours.
            string free = Row(queue, TimeSpan.Zero, r => { r.FlowTrackingId = tracking; });
            string leased = Row(queue, TimeSpan.Zero, r => { r.FlowTrackingId = tracking; r.LeasedUntil = running; });
            string leasedLonger = Row(queue, TimeSpan.Zero, r => { r.FlowTrackingId = tracking; r.LeasedUntil = longer; });

            DateTime until = DateTime.Now.AddHours(1);
            // Renewing to one hour from now must set the first two rows to that time and leave the
            // two-hour lease as it is.
            new WorkQueueFlowQueue().RenewLease(tracking, until);

            Assert.That(orm.Fetch(free).LeasedUntil.Value, Is.EqualTo(until).Within(TimeSpan.FromSeconds(1)));
            Assert.That(orm.Fetch(leased).LeasedUntil.Value, Is.EqualTo(until).Within(TimeSpan.FromSeconds(1)));
            Assert.That(orm.Fetch(leasedLonger).LeasedUntil.Value, Is.EqualTo(longer).Within(TimeSpan.FromSeconds(1)));
        }
    }
}
