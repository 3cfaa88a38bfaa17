/*
 * Queues a flow to be started later on a named work queue. Both public entry points delegate to
 * one private method. That method looks up the queue, packs the input pairs into a serialized run
 * job, wraps it in a QueuedFlow record of type Start, and saves it either at once or through a
 * timed batch insert. The caller gets back the record's id.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.FlowQueues;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Linq;

namespace Decisions.Enterprise.BatchProcessing
{
	[RegisterUser]
    [AutoRegisterService("WorkQueueService", typeof(IWorkQueueService))]
    public class WorkQueueService : IWorkQueueService
    {
        /// <summary>
        /// One ORM instance per service object, used only on the batched insert path.
        /// </summary>
        private DynamicORM orm = new DynamicORM();
        private String QueueFlowExecution(AbstractUserContext context, String workQueueName, String flowID, DataPair[] data, TimeSpan? queueTime)
        {
            // An unknown queue name throws before any job or record is created or stored.
            WorkQueue workQueue = WorkQueue.GetWorkQueueByName(workQueueName);
            if (workQueue == null)
                throw new Exception("Could not find work queue " + workQueueName);
            // A null data array is treated as empty; each pair becomes a key-value item, and two
            // new GUID strings are passed to the start data.
            StepStartData startData = new StepStartData((data??new DataPair[0]).Select(dp=>new KeyValuePairDataStructure(dp.Name,dp.OutputValue)).ToArray(), Guid.NewGuid().ToString(), Guid.NewGuid().ToString());
            RunWorkJob runJob = new RunWorkJob(flowID, SequentialGuid.NewGuid().ToString(), startData);
            QueuedFlow queued = new QueuedFlow();
            // The record id is copied from the run job's FlowTrackingId, and that same value is
            // what the caller receives.
            queued.QueuedFlowId = runJob.FlowTrackingId;
            queued.QueuedByUser = UserContextHolder.GetRootUserContext().GetAccount().EmailAddress;
            queued.QueuedByMachine = PlatformServer.GetMe().Name;
            queued.QueuedWhen = DateUtilities.Now();
            queued.TypeOfQueue = QueuedFlowType.Start;
            queued.WorkQueueId = workQueue.WorkQueueId;
            queued.Data = WritableHelper.Write(runJob);
            // With a time span the record goes to AutoBatchInsert along with that span; without
            // one it is stored immediately through Store.
            if (queueTime != null)
            {
                orm.AutoBatchInsert(queued, queueTime.Value);
            }
            else
            {
                queued.Store();
            }
            
            return queued.QueuedFlowId;
        }
        public String QueueFlowExecution(AbstractUserContext context, String workQueueName, String flowID, DataPair[] data)
        {
            return QueueFlowExecution(context, workQueueName, flowID, data, null);
        }
        public String QueueFlowExecutionAsync(AbstractUserContext context, String workQueueName, String flowID, DataPair[] data, TimeSpan maxSaveTimespan)
        {
            return QueueFlowExecution(context, workQueueName, flowID, data, maxSaveTimespan);
        }

    }
}
