/*
 * Forwards task-folder queries and one task update to a remote task service over WCF, acting as a
 * thin client proxy. Each public method picks a binding and endpoint URL, using its own Binding
 * and Url when set and the factory defaults otherwise, then builds a channel client and forwards
 * its arguments unchanged. Around each call it logs, marks the call as started with the profiler,
 * and times it. On failure it logs and rethrows the exception. A finally block then closes the
 * channel through CloseWcfClient, logs the elapsed time and tells the profiler the call is done.
 */
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System;
using System.Drawing.Design;
using System.ServiceModel;
using System.Xml.Serialization;
using TorveNor;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace Decisions.TaskTracking.Service{
	public partial class TaskServiceOf_BasicTaskDataClient{
		
		/// <summary>
		/// One logger per instance, shared by every call this instance makes.
		/// </summary>
		Log log = new Log("TaskServiceOf_BasicTaskDataClient");
		        /// <summary>
		        /// Returns the remote result as is, with no filtering or copying on the client
		        /// side.
		        /// </summary>
		        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTasksInFolder    (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            // The same callString goes to CallingApi and later to Done in the finally block, so
            // the profiler sees the call end even when it fails.
            string callString = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTasksInFolder");
            System.ServiceModel.Channels.Binding localBinding;
            // A null Binding falls back to the factory's shared binding, so an unconfigured
            // instance still works.
            if(this.Binding == null)
                localBinding = TorveNor.ServiceClientFactory.Binding;
            else
                localBinding = this.Binding;
            System.ServiceModel.Channels.Binding clientBinding = localBinding;

            string url;
            // The service name is appended to BaseUrl with no separator, so BaseUrl must already
            // end with whatever separator the path needs.
            if(this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                url = this.Url;
            // A new channel client is built on every call and is closed in the finally block.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(url));
            // The start time is read before the try block, so the logged duration covers both the
            // remote call and the channel close; a 1.236-second call is logged as 1.24s.
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetTasksInFolder] calling");
				ClientsProfiler.CallingApi(callString);
				return client.GetTasksInFolder(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetTasksInFolder] error calling");
				// A bare throw keeps the original exception and its stack trace for the caller, so
				// this method only adds a log entry.
				throw;
			}
			finally
			{
				// This runs on success and on failure alike, so no channel is left open after a
				// call.
				CloseWcfClient(client);
				log.LogDebug(null, "[CLIENT] [GetTasksInFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callString);
			}
        }

        /// <summary>
        /// Works like GetTasksInFolder, except that the state filter is passed to the service and
        /// applied there.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTasksInFolderWithState    (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String state)
        {
            string callString = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTasksInFolderWithState");
            System.ServiceModel.Channels.Binding localBinding;
            if(this.Binding == null)
                localBinding = TorveNor.ServiceClientFactory.Binding;
            else
                localBinding = this.Binding;
            System.ServiceModel.Channels.Binding clientBinding = localBinding;

            string url;
            if(this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                url = this.Url;
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetTasksInFolderWithState] calling");
				ClientsProfiler.CallingApi(callString);
				return client.GetTasksInFolderWithState(userContext, folderId, state);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetTasksInFolderWithState] error calling");
				throw;
			}
			finally
			{
				CloseWcfClient(client);
				log.LogDebug(null, "[CLIENT] [GetTasksInFolderWithState] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callString);
			}
        }

        /// <summary>
        /// Returns nothing, so the only sign that the update failed is the exception rethrown
        /// below.
        /// </summary>
        public virtual void SetTestExecutionIdForTask    (TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String taskFolderId, System.String testExecutionId)
        {
            string callString = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTestExecutionIdForTask");
            System.ServiceModel.Channels.Binding localBinding;
            if(this.Binding == null)
                localBinding = TorveNor.ServiceClientFactory.Binding;
            else
                localBinding = this.Binding;
            System.ServiceModel.Channels.Binding clientBinding = localBinding;

            string url;
            if(this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                url = this.Url;
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetTestExecutionIdForTask] calling");
				ClientsProfiler.CallingApi(callString);
				client.SetTestExecutionIdForTask(context, taskFolderId, testExecutionId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetTestExecutionIdForTask] error calling");
				throw;
			}
			finally
			{
				CloseWcfClient(client);
				log.LogDebug(null, "[CLIENT] [SetTestExecutionIdForTask] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callString);
			}
        }

        /// <summary>
        /// Takes object because callers hold the service interface type; a client that is not an
        /// ICommunicationObject is left alone.
        /// </summary>
        private static void CloseWcfClient(object client)
        {
            System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
            if (channel == null)
                return;
            try
            {
                // A faulted channel cannot be closed gracefully, so Close would throw; Abort tears
                // it down right away instead.
                if (channel.State == System.ServiceModel.CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            }
            catch (Exception)
            {
                // If Close fails, for example by timing out, Abort still frees the channel, and
                // the exception is swallowed so cleanup never hides the call's own result or
                // exception.
                channel.Abort();
            }
        }

	}
}
