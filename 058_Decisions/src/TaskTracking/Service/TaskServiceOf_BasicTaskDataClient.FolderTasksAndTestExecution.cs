/*
 * Client-side wrappers that each run one remote task-service operation over WCF and wait for its
 * result. Each call builds its own channel from the Binding and Url properties, falling back to
 * the shared factory defaults when they are null. It then calls the Begin/End pair back to back,
 * so the caller blocks until the reply arrives. Timing, profiling and closing of the channel
 * happen in finally, so they run on success and on failure.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using System;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Utilities;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer.Actions.Common;


namespace Decisions.TaskTracking.Service
{
	public partial class TaskServiceOf_BasicTaskDataClient
	{
		/// <summary>
		/// One logger is shared by the methods of this partial class, and every log line is tagged
		/// with this class name.
		/// </summary>
		TorveNor.Log log = new TorveNor.Log("TaskServiceOf_BasicTaskDataClient");
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTasksInFolderWithState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String state)
		 
				{
            // This profiler context is paired with Done in finally, so a failed call is still
            // marked finished.
            String __callingApiContext = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTasksInFolderWithState");
            System.ServiceModel.Channels.Binding binding;
            String url;
            ITaskServiceOf_BasicTaskData client;
            if(Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            // The service name is appended straight to the base URL, so the base must already end
            // with any separator the address needs.
            if(Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + (@"BasicTaskService");
            else
                url = Url;
            // A new client is created on every call and never reused; CloseClient releases it in
            // finally.
            client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetTasksInFolderWithState] calling");
                TorveNor.ClientsProfiler.CallingApi(__callingApiContext);
            	// The callback and state arguments are null because End is called at once on the
            	// same thread instead of waiting on a callback.
            	var result = client.BeginGetTasksInFolderWithState(userContext,folderId,state,null, null);
            	return client.EndGetTasksInFolderWithState(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetTasksInFolderWithState] error calling");
                // A bare throw rethrows the exception with its stack trace intact, after it has
                // been logged.
                throw;
            }
            finally
            { 
                // Elapsed time is rounded to two decimals, so 1.234 seconds is logged as 1.23s.
                log.LogDebug(null, "[CLIENT] [GetTasksInFolderWithState] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callingApiContext);
                // The channel is closed last, after the timing log and the profiler Done call.
                CloseClient(client);
            };
				}
		public virtual void SetTestExecutionIdForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String taskFolderId, System.String testExecutionId)
		 
				{
            String __callingApiContext = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTestExecutionIdForTask");
            System.ServiceModel.Channels.Binding binding;
            String url;
            ITaskServiceOf_BasicTaskData client;
            if(Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            if(Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + (@"BasicTaskService");
            else
                url = Url;
            client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetTestExecutionIdForTask] calling");
                TorveNor.ClientsProfiler.CallingApi(__callingApiContext);
            	var result = client.BeginSetTestExecutionIdForTask(context,taskFolderId,testExecutionId,null, null);
            	// Calling End is still required even though nothing is returned, because it waits
            	// for completion and raises any error from the remote operation.
            	client.EndSetTestExecutionIdForTask(result);
            	return;
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetTestExecutionIdForTask] error calling");
                throw;
            }
            finally
            { 
                log.LogDebug(null, "[CLIENT] [SetTestExecutionIdForTask] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callingApiContext);
                CloseClient(client);
            };
				}
	}
}
