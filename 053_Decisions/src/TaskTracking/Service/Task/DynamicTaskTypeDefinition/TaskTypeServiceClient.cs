/*
 * Forwards task type lookups (default priority, priority by name, SLA definition by name) to a
 * remote WCF service and returns the results unchanged. Each public method follows the same
 * sequence: pick the binding and URL, open a WCF client, register the call with ClientsProfiler,
 * then invoke the matching WCF operation. Failures are logged and rethrown. In every outcome the
 * elapsed time is logged, the profiler call is marked done and the channel is closed through
 * CloseClient.
 */
using System;
using System.ServiceModel;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;
using System.Threading.Tasks;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition;
using TorveNor.Utilities;
using System.ServiceModel.Channels;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    public partial class TaskTypeServiceClient
    {
        /// <summary>
        /// Instance logger shared by all three service methods; every message is prefixed with
        /// "[CLIENT]" and the method name.
        /// </summary>
        private Log log = new Log("TaskTypeServiceClient");

        /// <summary>
        /// Takes object so any client can be passed; anything that is not an ICommunicationObject
        /// is ignored.
        /// </summary>
        private static void CloseClient(object client)
        {
            var channel = client as ICommunicationObject;
            if (channel == null) return;
            try
            {
                // A faulted WCF channel cannot be closed gracefully, so it is aborted to release
                // its resources instead.
                if (channel.State == CommunicationState.Faulted) channel.Abort();
                else channel.Close();
            }
            catch (Exception)
            {
                // Close can throw, for example on a timeout; aborting here stops that exception
                // from escaping the finally block and replacing the call's result or original
                // exception.
                channel.Abort();
            }
        }
        public virtual TaskPriority GetDefaultTaskPriority(AbstractUserContext userContext,string taskTypeID)
        { 
            string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetDefaultTaskPriority");
			// An explicitly set Binding on this instance wins; otherwise the factory-wide default
			// is used.
			var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			// BaseUrl is joined to "TaskTypeService" with no separator, so BaseUrl must already
			// end with a slash.
			var url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TaskTypeService";

            // A new WCF client is built per call, closed when the call ends and never cached, so each call
            // opens its own channel; binding and URL changes take effect on the next call.
            var wcfClient = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
            // Start of the elapsed-time measurement logged in the finally block.
            DateTime start = DateUtilities.Now();
            try
            {
                 log.LogDebug(null, "[CLIENT] [GetDefaultTaskPriority] calling");
                 ClientsProfiler.CallingApi(apiName);
                // The result is returned from inside the try, so the finally block still runs
                // after the reply arrives.
                return  wcfClient.GetDefaultTaskPriority(userContext,taskTypeID);
            }
            catch(Exception e)
            {
                 log.LogError(null, e, "[CLIENT] [GetDefaultTaskPriority] error calling");
                // A bare throw preserves the original stack trace for callers.
                throw;
            }
            finally
            {
                 // Elapsed seconds are rounded to two decimals, so 1.2345 s is logged as 1.23s;
                 // this runs before the close, so closing time is not counted.
                 log.LogDebug(null, "[CLIENT] [GetDefaultTaskPriority] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiName);
                 CloseClient(wcfClient);
            }
        }
        
        /// <summary>
        /// Same flow as GetDefaultTaskPriority, but it also passes priorityName to select a
        /// priority within the task type.
        /// </summary>
        public virtual TaskPriority GetTaskPriorityByName(AbstractUserContext userContext,string taskTypeID,string priorityName)
        { 
            string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetTaskPriorityByName");
			var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			var url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TaskTypeService";

            var wcfClient = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                 log.LogDebug(null, "[CLIENT] [GetTaskPriorityByName] calling");
                 ClientsProfiler.CallingApi(apiName);
                return  wcfClient.GetTaskPriorityByName(userContext,taskTypeID,priorityName);
            }
            catch(Exception e)
            {
                 log.LogError(null, e, "[CLIENT] [GetTaskPriorityByName] error calling");
                throw;
            }
            finally
            {
                 log.LogDebug(null, "[CLIENT] [GetTaskPriorityByName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiName);
                 CloseClient(wcfClient);
            }
        }
        
        /// <summary>
        /// The return type is written SLADefinition.SLADefinition because the bare name
        /// SLADefinition would resolve to the child namespace rather than the type.
        /// </summary>
        public virtual SLADefinition.SLADefinition GetSLADefinitionByName(AbstractUserContext userContext,string taskTypeID,string slaDefinitionName)
        { 
            string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetSLADefinitionByName");
			var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			var url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TaskTypeService";

            var wcfClient = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                 log.LogDebug(null, "[CLIENT] [GetSLADefinitionByName] calling");
                 ClientsProfiler.CallingApi(apiName);
                return  wcfClient.GetSLADefinitionByName(userContext,taskTypeID,slaDefinitionName);
            }
            catch(Exception e)
            {
                 log.LogError(null, e, "[CLIENT] [GetSLADefinitionByName] error calling");
                throw;
            }
            finally
            {
                 log.LogDebug(null, "[CLIENT] [GetSLADefinitionByName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiName);
                 CloseClient(wcfClient);
            }
        }
        
    }
}
