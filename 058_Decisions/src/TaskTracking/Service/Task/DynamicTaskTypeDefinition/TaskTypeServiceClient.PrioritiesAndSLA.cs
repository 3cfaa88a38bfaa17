/*
 * Fetches a task type's default priority, a priority by name, and an SLA definition by name from
 * the remote task type service. Each method picks a binding and endpoint URL, preferring the
 * instance's own values and falling back to the shared factory defaults. It then builds a fresh
 * WCF client and makes a blocking call through the Begin/End pair. Around that call it opens a
 * profiler entry and logs the start, any failure, and the elapsed time. Its finally block ends the
 * profiler entry and closes the client, so each call creates and releases its own channel.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Utilities;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel.Dispatcher;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    public partial class TaskTypeServiceClient
    {
        /// <summary>
        /// Returns whatever EndGetDefaultTaskPriority yields for the given user context and task
        /// type ID; service faults are logged and rethrown to the caller.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority GetDefaultTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID)
        {
            // The profiler ID is created before anything can fail, so the finally block always has
            // an ID to pass to Done.
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetDefaultTaskPriority");
            System.ServiceModel.Channels.Binding binding;
            // A non-null Binding on this instance overrides the factory's shared binding; null
            // means use the shared default.
            if (this.Binding != null)
                binding = this.Binding;
            else
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if (this.Url != null)
                url = this.Url;
            else
            {
                // The service name is appended to BaseUrl with no separator, so BaseUrl must
                // already end with one: a base of ".../services/" gives
                // ".../services/TaskTypeService".
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            // A new client is built on every call and closed in the finally block, so no channel
            // outlives a single request.
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService serviceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken before the try so the finally block can report the duration
            // on both success and failure.
            DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetDefaultTaskPriority] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // Null callback and state, followed at once by the End call, which blocks until
                // the reply arrives, make this asynchronous pair behave synchronously.
                IAsyncResult ar = serviceClient.BeginGetDefaultTaskPriority(userContext, taskTypeID, null, null);
                return serviceClient.EndGetDefaultTaskPriority(ar);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetDefaultTaskPriority] error calling");
                // A bare throw keeps the original exception and stack trace; the finally block
                // still logs the timing and closes the client.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two decimals, so a call taking 1.23456 s is
                // logged as "1.23s".
                log.LogDebug(null, string.Concat("[CLIENT] [GetDefaultTaskPriority] [END] : ", Math.Round((double)(TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2), "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(apiCallID);
                // Closing comes after the profiler is marked done, so the profiler entry is ended
                // before the channel is torn down.
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Follows the same resolve, call and clean-up sequence, passing priorityName through
        /// unchanged alongside the task type ID.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority GetTaskPriorityByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, string priorityName)
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetTaskPriorityByName");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null)
                binding = this.Binding;
            else
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if (this.Url != null)
                url = this.Url;
            else
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService serviceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetTaskPriorityByName] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                IAsyncResult ar = serviceClient.BeginGetTaskPriorityByName(userContext, taskTypeID, priorityName, null, null);
                return serviceClient.EndGetTaskPriorityByName(ar);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetTaskPriorityByName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, string.Concat("[CLIENT] [GetTaskPriorityByName] [END] : ", Math.Round((double)(TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2), "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Follows the same sequence and returns the SLADefinition that matches slaDefinitionName
        /// within the given task type.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition.SLADefinition GetSLADefinitionByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, string slaDefinitionName)
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetSLADefinitionByName");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null)
                binding = this.Binding;
            else
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if (this.Url != null)
                url = this.Url;
            else
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService serviceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetSLADefinitionByName] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                IAsyncResult ar = serviceClient.BeginGetSLADefinitionByName(userContext, taskTypeID, slaDefinitionName, null, null);
                return serviceClient.EndGetSLADefinitionByName(ar);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSLADefinitionByName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, string.Concat("[CLIENT] [GetSLADefinitionByName] [END] : ", Math.Round((double)(TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2), "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// A single logger named after the client class is shared by all three calls, so their
        /// entries are told apart only by the bracketed method tag.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("TaskTypeServiceClient");
    }
}
