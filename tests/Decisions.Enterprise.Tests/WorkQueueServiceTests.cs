/*
 * Calls WorkQueueService over the hosted endpoint through a client type from an aliased assembly,
 * then checks the stored rows directly through the ORM. One test checks that both the plain call
 * and the delayed call store a Start row, still unleased, whose serialized RunWorkJob points back
 * to the row id and the flow. The other checks that an unknown queue comes back as a service fault
 * and stores nothing.
 */
extern alias client;
using System;
using System.ServiceModel;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.FlowQueues;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using WorkQueueServiceClient = client::Decisions.Enterprise.BatchProcessing.WorkQueueServiceClient;

namespace Decisions.Enterprise.Tests
{
    /// <summary>WorkQueueService as the host serves it, called through 042's client.</summary>
    [TestFixture]
    public class WorkQueueServiceTests
    {
        [Test]
        public void QueueFlowExecution_stores_a_start_of_the_flow_on_the_queue_and_returns_its_tracking_id()
        {
            string flowId = WorkQueueFixture.SaveFlow("queued over the service", new RecordStep());
            WorkQueueServiceClient client = new WorkQueueServiceClient();
            DataPair[] data = { new DataPair("Item", "from the service") };

            string id = client.QueueFlowExecution(new SystemUserContext(), "Default Queue", flowId, data);
            // The delayed call with a one-second TimeSpan still returns an id whose row can be
            // fetched at once, and that id differs from the first.
            string batchedId = client.QueueFlowExecutionAsync(new SystemUserContext(), "Default Queue", flowId, data, TimeSpan.FromSeconds(1));

            WorkQueue queue = WorkQueue.GetWorkQueueByName("Default Queue");
            foreach (string queuedId in new[] { id, batchedId })
            {
                QueuedFlow queued = new ORM<QueuedFlow>().Fetch(queuedId);
                Assert.That(queued, Is.Not.Null);
                Assert.That(queued.WorkQueueId, Is.EqualTo(queue.WorkQueueId));
                Assert.That(queued.TypeOfQueue, Is.EqualTo(QueuedFlowType.Start));
                Assert.That(queued.LeasedUntil, Is.Null);
                // The row's Data holds a serialized RunWorkJob whose FlowTrackingId equals the row
                // id, so the returned id names both the row and the run.
                RunWorkJob job = (RunWorkJob)WritableHelper.Read(queued.Data);
                Assert.That(job.FlowTrackingId, Is.EqualTo(queuedId));
                Assert.That(job.FlowId, Is.EqualTo(flowId));
            }
            Assert.That(batchedId, Is.Not.EqualTo(id));
        }

        [Test]
        public void QueueFlowExecution_on_an_unknown_queue_gives_the_services_error_and_stores_nothing()
        {
            // The row count is compared before and after, because a faulting call returns no id to
            // look up.
            long before = new ORM<QueuedFlow>().GetCount();
            // The server's error reaches the client as a FaultException of FrameworkFault, with
            // the server's message in it.
            FaultException<FrameworkFault> fault = Assert.Throws<FaultException<FrameworkFault>>(() =>
                new WorkQueueServiceClient().QueueFlowExecution(new SystemUserContext(), "No Such Queue", "any flow", new DataPair[0]));
            Assert.That(fault.Message, Does.Contain("Could not find work queue No Such Queue"));
            Assert.That(new ORM<QueuedFlow>().GetCount(), Is.EqualTo(before));
        }
    }
}
