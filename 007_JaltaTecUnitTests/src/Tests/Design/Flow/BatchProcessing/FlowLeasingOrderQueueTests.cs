/*
 * Checks which queued flow the LeaseQueuedFlows stored procedure hands out first. There are two
 * work queues, ordered 1 and 2, each holding one flow for a server that serves both. Both tests
 * clear all QueuedFlow records, store the queues, a server and one flow per queue, reset the
 * flows' lease state, lease a single flow and assert that it came from the order-1 queue. The
 * no-in-memory-database behavior is added before any data work and removed in the finally block,
 * which then deletes the server and queues.
 */
namespace JaltaTec.UnitTests.Tests.Design.Flow.BatchProcessing
{
    using System;
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.Design.Flow.FlowQueues;
    using TorveNor.ServiceLayer.Services;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.ServiceLayer.Services.Portal;
    using TorveNor.Utilities.FrameworkUnitTests;

    [FrameworkUnitTestCategory("Flows")]
    public class FlowLeasingOrderQueueTests : IUnitTest
    {       
        /// <summary>
        /// Both flows share one QueuedWhen, so only queue order separates them, and the test
        /// demands the exact flow created for queue 1.
        /// </summary>
        public void OrderQueueTestEqualQueuedTime()
        {
            var ormQueue = new ORM<QueuedFlow>();
            // Added before the delete and stores so that all of them run under it; the finally
            // block must keep removing it.
            UnitTestController.AddCrossThreadBehavior(UnitTestBehavior.NoInMemoryDatabase);
            // Clears QueuedFlow records so the lease call can only choose between the two flows
            // created below; leftover rows could be picked instead.
            ormQueue.Delete(typeof(QueuedFlow));
            // Order 1 marks the queue whose flow both tests expect to be leased first.
            WorkQueue testQueue1 = new WorkQueue()
            {
                EntityName = "TestQueue1",
                LeaseTime = new TimeSpan(0, 2, 0),
                QueueOrder = 1,
                EntityFolderID = "b3711935-9c07-11e4-86a5-002713cdf0f6"
            };
            testQueue1.Store();

            WorkQueue testQueue2 = new WorkQueue()
            {
                EntityName = "TestQueue2",
                LeaseTime = new TimeSpan(0, 2, 0),
                QueueOrder = 2,
                EntityFolderID = "b3711935-9c07-11e4-86a5-002713cdf0f6"
            };
            testQueue2.Store();

            // need a server to lease these flows
            PlatformServer myServer = new PlatformServer()
            {
                EntityName = "Test Server",
                RunAllQueues = true,
                IpAddress = "127.0.0.1",
                WorkQueues = new string[] { testQueue1.EntityName, testQueue2.EntityName }
            };

            // The server lists its queues by EntityName, so these names must match the queues
            // above. It is stored before leasing because the procedure is given its
            // PlatformServerId.
            myServer.Store();

            // Read once so both flows get an identical QueuedWhen; two separate DateTime.Now calls
            // could differ by a few ticks.
            var now = DateTime.Now;
            QueuedFlow oldQueueFlow = new QueuedFlow()
            {
                WorkQueueId = testQueue1.WorkQueueId,
                QueuedWhen = now
            };

            oldQueueFlow.Store();

            QueuedFlow oldQueueFlow2 = new QueuedFlow()
            {
                
                WorkQueueId = testQueue2.WorkQueueId,
                QueuedWhen = now
            };

            oldQueueFlow2.Store();

            try
            {

                // Both flows are stored again with no lease and no error flag, so they enter the
                // lease call in the same state.
                oldQueueFlow.LeasedUntil = null;
                oldQueueFlow.EndedInError = false;
                oldQueueFlow.Store();
                oldQueueFlow2.LeasedUntil = null;
                oldQueueFlow2.EndedInError = false;
                oldQueueFlow2.Store();
                // pickUpCount 1 limits the result to one flow, so the row returned shows which
                // flow ranks first; Fetch maps the procedure's rows to QueuedFlow objects.
                var flows = ormQueue.Fetch(new ExecuteStoredProcedureWithReturn("LeaseQueuedFlows", new ProcedureParam("platformServerId", myServer.PlatformServerId), new ProcedureParam("pickUpCount", 1))); ;
                FrameworkUnitTestAssertion.AssertNotNull(flows, "Expected QueuedFlow created");

                FrameworkUnitTestAssertion.Assert(flows.Length == 1, "flows.Length expected 1, got {0}", flows.Length);

                FrameworkUnitTestAssertion.Assert(flows[0].QueuedFlowId == oldQueueFlow.QueuedFlowId, "wrong item was returned");

                FrameworkUnitTestAssertion.Assert(flows[0].WorkQueueId == testQueue1.WorkQueueId, "Flow queued into the wrong work queue: {0}", flows[0].WorkQueueId);
            }
            catch (Exception ex)
            {
                // Records the message as a test failure, then rethrows so the original exception
                // still propagates once the finally block has run.
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                throw;
            }
            finally
            {
                UnitTestController.RemoveCrossThreadBehavior(UnitTestBehavior.NoInMemoryDatabase);
                var dynamicOrm = new DynamicORM();
                dynamicOrm.Delete(myServer, true); // delete server before queues to re-assign the pending flows
                dynamicOrm.Delete(testQueue1, true);
                dynamicOrm.Delete(testQueue2, true);
            }
        }
        /// <summary>
        /// Same setup, except that the queue-2 flow is queued earlier; expecting the queue-1 flow
        /// means queue order outranks queued time.
        /// </summary>
        public void OrderQueueTest()
        {
            var ormQueue = new ORM<QueuedFlow>();
            UnitTestController.AddCrossThreadBehavior(UnitTestBehavior.NoInMemoryDatabase);
            ormQueue.Delete(typeof(QueuedFlow));
            WorkQueue testQueue1 = new WorkQueue()
            {
                EntityName = "TestQueue1",
                LeaseTime = new TimeSpan(0, 2, 0),
                QueueOrder = 1,
                EntityFolderID = "b3711935-9c07-11e4-86a5-002713cdf0f6"
            };
            testQueue1.Store();

            WorkQueue testQueue2 = new WorkQueue()
            {
                EntityName = "TestQueue2",
                LeaseTime = new TimeSpan(0, 2, 0),
                QueueOrder = 2,
                EntityFolderID = "b3711935-9c07-11e4-86a5-002713cdf0f6"
            };
            testQueue2.Store();

            // need a server to lease these flows
            PlatformServer myServer = new PlatformServer()
            {
                EntityName = "Test Server",
                RunAllQueues = true,
                IpAddress = "127.0.0.1",
                WorkQueues = new string[] { testQueue1.EntityName, testQueue2.EntityName }
            };

            myServer.Store();

            var now = DateTime.Now;
            QueuedFlow oldQueueFlow = new QueuedFlow()
            {
                WorkQueueId = testQueue1.WorkQueueId,
                QueuedWhen = now
            };

            oldQueueFlow.Store();

            // With now at T, this flow's QueuedWhen is T minus 10 minutes, older than the queue-1
            // flow at T, yet the lease below must still return the queue-1 flow.
            QueuedFlow oldQueueFlow2 = new QueuedFlow()
            {

                WorkQueueId = testQueue2.WorkQueueId,
                QueuedWhen = now.AddMinutes(-10)
            };

            oldQueueFlow2.Store();

            try
            {

                oldQueueFlow.LeasedUntil = null;
                oldQueueFlow.EndedInError = false;
                oldQueueFlow.Store();
                oldQueueFlow2.LeasedUntil = null;
                oldQueueFlow2.EndedInError = false;
                oldQueueFlow2.Store();
                var flows = ormQueue.Fetch(new ExecuteStoredProcedureWithReturn("LeaseQueuedFlows", new ProcedureParam("platformServerId", myServer.PlatformServerId), new ProcedureParam("pickUpCount", 1)));
                FrameworkUnitTestAssertion.AssertNotNull(flows, "Expected QueuedFlow created");

                FrameworkUnitTestAssertion.Assert(flows.Length == 1, "flows.Length == 1");

                // Only the queue is asserted here, since each queue holds a single flow.
                FrameworkUnitTestAssertion.Assert(flows[0].WorkQueueId == testQueue1.WorkQueueId, "Flow queued into the wrong work queue: {0}", flows[0].WorkQueueId);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                throw;
            }
            finally
            {
                // Removed first so that later tests run without this behavior even if a delete
                // below throws.
                UnitTestController.RemoveCrossThreadBehavior(UnitTestBehavior.NoInMemoryDatabase);
                var dynamicOrm = new DynamicORM();
                dynamicOrm.Delete(myServer, true); // delete server before queues to re-assign the pending flows
                dynamicOrm.Delete(testQueue1, true);
                dynamicOrm.Delete(testQueue2, true);
            }
        }
    }
}
