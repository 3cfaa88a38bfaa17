namespace Decisions.Enterprise.BatchProcessing {
    using System;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Design.Flow.FlowQueues;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.Enterprise.BatchProcessing.IWorkQueueService")]
    public interface IWorkQueueService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWorkQueueService/QueueFlowExecution", ReplyAction="http://tempuri.org/IWorkQueueService/QueueFlowExecutionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utili" +
            "ties")]
        System.IAsyncResult BeginQueueFlowExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState);
        
        string EndQueueFlowExecution(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utili" +
            "ties")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWorkQueueService/QueueFlowExecutionAsync", ReplyAction="http://tempuri.org/IWorkQueueService/QueueFlowExecutionAsyncResponse")]
        System.IAsyncResult BeginQueueFlowExecutionAsync(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.TimeSpan maxSaveTimespan, System.AsyncCallback callback, object asyncState);
        
        string EndQueueFlowExecutionAsync(System.IAsyncResult result);
    }
}
