/*
 * Declares a WCF service contract with two operations that queue a flow by id onto a named work
 * queue with a DataPair array and return a string; the async variant also takes a maximum save
 * timespan.
 */
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.FlowQueues;
using TorveNor;
using TorveNor.Utilities;

namespace Decisions.Enterprise.BatchProcessing
{
    [ServiceContract]
    public interface IWorkQueueService
    {
        [OperationContract]
        String QueueFlowExecution(AbstractUserContext context, String workQueueName, String flowID, DataPair[] data);
        [OperationContract]
        String QueueFlowExecutionAsync(AbstractUserContext context, String workQueueName, String flowID, DataPair[] data, TimeSpan maxSaveTimespan);
    }
}
