/*
 * Declares the WCF service contract for queueing a flow to run on a named work queue. Both
 * operations take the caller's user context, the queue name, the flow ID and an array of data
 * pairs, and each returns a string. Each declares FrameworkFault as a typed SOAP fault, so
 * server-side failures can reach the client as that fault type.
 */
namespace Decisions.Enterprise.BatchProcessing
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.Enterprise.BatchProcessing.IWorkQueueService")]
    public interface IWorkQueueService
    {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkQueueService/QueueFlowExecution", ReplyAction="http://tempuri.org/IWorkQueueService/QueueFlowExecutionResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string QueueFlowExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data);
        
        /// <summary>
        /// The Async suffix belongs to the operation name only. The signature is still a plain
        /// synchronous call returning string. It differs from QueueFlowExecution only by the extra
        /// maxSaveTimespan argument, which is passed through unchanged.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkQueueService/QueueFlowExecutionAsync", ReplyAction="http://tempuri.org/IWorkQueueService/QueueFlowExecutionAsyncResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string QueueFlowExecutionAsync(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.TimeSpan maxSaveTimespan);
    }
}
