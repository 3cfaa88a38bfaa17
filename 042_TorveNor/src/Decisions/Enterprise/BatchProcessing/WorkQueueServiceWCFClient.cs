/*
 * Standard WCF proxy for IWorkQueueService built on ClientBase. The constructors pass an endpoint
 * configuration name, an address or a binding to ClientBase. Each operation forwards its arguments
 * unchanged to the channel that ClientBase provides. Unlike WorkQueueServiceClient, it adds no
 * logging, profiling or default URL.
 */
namespace Decisions.Enterprise.BatchProcessing
{
    using System.Diagnostics;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these thin forwarding methods instead of
    /// into them.
    /// </summary>
    [DebuggerStepThrough]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WorkQueueServiceWCFClient : System.ServiceModel.ClientBase<IWorkQueueService>, IWorkQueueService {
        
        /// <summary>
        /// The parameterless constructor leaves ClientBase to find the endpoint for this contract
        /// in the application configuration.
        /// </summary>
        public WorkQueueServiceWCFClient() {
        }
        
        public WorkQueueServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WorkQueueServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WorkQueueServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// This overload takes the binding and address directly, so no configuration file entry is
        /// needed.
        /// </summary>
        public WorkQueueServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string QueueFlowExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            // Any FrameworkFault declared on the contract surfaces here as an exception thrown by
            // the channel call.
            return base.Channel.QueueFlowExecution(context, workQueueName, flowID, data);
        }
        
        public string QueueFlowExecutionAsync(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.TimeSpan maxSaveTimespan) {
            return base.Channel.QueueFlowExecutionAsync(context, workQueueName, flowID, data, maxSaveTimespan);
        }
    }
}
