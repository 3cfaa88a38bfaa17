/*
 * Wraps a remote task service in blocking methods, one per remote operation, each of which builds
 * a fresh WCF channel client, calls it and disposes of it before returning. Every method reads its
 * binding and address from the instance's Binding and Url properties. When either is null it falls
 * back to the shared ServiceClientFactory settings, so those two properties are the only state
 * kept between calls. Each call follows the same order: open a profiler entry, log and mark the
 * call as started, run the Begin/End pair, and log and rethrow any failure. Then, in finally, it
 * logs the elapsed seconds, marks the profiler entry done and closes the channel through
 * CloseClient.
 */
using System;
using TorveNor;
using TorveNor.Utilities;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    /// <summary>
    /// Instances hold no open connection, because a channel exists only for the length of one
    /// method call. An instance can therefore be configured once and reused for many calls.
    /// </summary>
    public class TaskCommonActionServiceClient
    {
        /// <summary>
        /// One logger per instance, tagged with the class name. Every method writes a start entry,
        /// an error entry on failure and an end entry with the elapsed time to it.
        /// </summary>
        TorveNor.Log log = new TorveNor.Log("TaskCommonActionServiceClient");
        /// <summary>
        /// Leaves Url and Binding null, so until they are set every call uses the factory's default
        /// binding and base address.
        /// </summary>
        public TaskCommonActionServiceClient()
        {
        }

        /// <summary>
        /// Only null triggers the factory fallback. Any other value is passed unchanged to
        /// EndpointAddress.
        /// </summary>
        private string url;
        /// <summary>
        /// Read at the start of each call, so a change takes effect on the next call and not on one
        /// already running.
        /// </summary>
        public virtual string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }

        /// <summary>
        /// Null selects ServiceClientFactory.Binding, and the factory value is read on every call
        /// rather than cached in this field.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        /// <summary>
        /// Every call site reads through this virtual property, so a subclass can supply a binding
        /// without setting the field.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding
        {
            get
            {
                return this.binding;
            }
            set
            {
                this.binding = value;
            }
        }

        /// <summary>
        /// Ends a channel client after use. It closes gracefully if the channel is still healthy,
        /// and uses Abort if the channel has faulted or if the graceful close itself fails. The
        /// parameter is typed object, so the caller needs no cast.
        /// </summary>
        private static void CloseClient(object client)
        {
            var comm = client as ICommunicationObject;
            // An object that isn't an ICommunicationObject has nothing to close, so the method
            // returns quietly.
            if (comm == null)
            {
                return;
            }
            try
            {
                // A faulted channel cannot be closed gracefully because Close would throw, so
                // Abort tears it down at once.
                if (comm.State == CommunicationState.Faulted)
                {
                    comm.Abort();
                }
                else
                {
                    // Close performs an orderly shutdown and can itself fail or time out; the two
                    // handlers below deal with those cases.
                    comm.Close();
                }
            }
            catch (CommunicationException)
            {
                // Abort after a failed Close still releases the channel. This keeps a close
                // failure from surfacing out of the caller's finally block and replacing its
                // result or exception.
                comm.Abort();
            }
            catch (TimeoutException)
            {
                // A timeout during Close gets the same treatment. Exception types other than these
                // two are not caught here.
                comm.Abort();
            }
        }

        /// <summary>
        /// Sends a user id and password to the service and returns the session user context it
        /// replies with. The credentials are not checked here and reach the Begin call exactly as
        /// given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            // The profiler entry is keyed by the service contract's full interface name and the
            // operation name. It is opened before any other work and closed in finally, so it is
            // closed even when the call throws.
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetSessionUserContext");
            // The factory binding is used only when the property is null.
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            // The fallback address is the factory base URL with the service name appended as-is,
            // with no separator added. A base of B yields B followed directly by
            // TaskCommonActionService.
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            // A new client is built per call with nothing pooled; this instance is the one finally
            // hands to CloseClient.
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            // Taken after the client is built, so the logged duration covers the log call, the
            // profiler call and the remote call but not client setup.
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [GetSessionUserContext] calling");
                ClientsProfiler.CallingApi(profiler);
                // Begin starts the request with no callback or state, and End is called right away
                // on the same thread. The method therefore blocks until the reply arrives, and End
                // rethrows any failure the call produced.
                var result = inst.BeginGetSessionUserContext(userId, password, null, null);
                return inst.EndGetSessionUserContext(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [GetSessionUserContext] error calling");
                // throw; rethrows the original exception with its stack trace after logging, so
                // callers see the same exception the channel raised.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two places, so 1.2345 s logs as 1.23s. This line
                // runs on success and failure alike.
                this.log.LogDebug("[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Done comes before CloseClient, so time spent closing the channel falls outside
                // the span between CallingApi and Done.
                ClientsProfiler.Done(profiler);
                // Runs last on every path, so the channel is closed or aborted whether End
                // returned or threw.
                CloseClient(inst);
            }
        }

        /// <summary>
        /// Uses the same credential shape as GetSessionUserContext, but the service replies with a
        /// password-credentials context. Setup, logging and cleanup are the same.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetPasswordUserContext");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [GetPasswordUserContext] calling");
                ClientsProfiler.CallingApi(profiler);
                // The two credential strings go to the service in the order userId, password,
                // matching the method's parameters.
                var result = inst.BeginGetPasswordUserContext(userId, password, null, null);
                return inst.EndGetPasswordUserContext(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                CloseClient(inst);
            }
        }

        /// <summary>
        /// Needs no arguments, so no caller identity is sent with this request.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetGuestUserContext");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [GetGuestUserContext] calling");
                ClientsProfiler.CallingApi(profiler);
                // With no operation arguments, Begin receives only the null callback and state.
                var result = inst.BeginGetGuestUserContext(null, null);
                return inst.EndGetGuestUserContext(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                CloseClient(inst);
            }
        }

        /// <summary>
        /// Returns the root classification strings the service reports for the given task folder.
        /// The user context is forwarded unchanged as the caller identity.
        /// </summary>
        public virtual string[] GetRootClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId)
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetRootClassificationsForTask");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [GetRootClassificationsForTask] calling");
                ClientsProfiler.CallingApi(profiler);
                // The user context goes first and the folder id second, the order every
                // context-taking operation here uses.
                var result = inst.BeginGetRootClassificationsForTask(userContext, taskFolderId, null, null);
                return inst.EndGetRootClassificationsForTask(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [GetRootClassificationsForTask] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [GetRootClassificationsForTask] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                CloseClient(inst);
            }
        }

        /// <summary>
        /// Adds a path array to the root query. The array is passed through unchanged, and how its
        /// entries are read is decided by the service.
        /// </summary>
        public virtual string[] GetChildClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path)
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetChildClassificationsForTask");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [GetChildClassificationsForTask] calling");
                ClientsProfiler.CallingApi(profiler);
                // A null or empty path is sent as-is; nothing on this side substitutes a default.
                var result = inst.BeginGetChildClassificationsForTask(userContext, taskFolderId, path, null, null);
                return inst.EndGetChildClassificationsForTask(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [GetChildClassificationsForTask] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [GetChildClassificationsForTask] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                CloseClient(inst);
            }
        }

        /// <summary>
        /// Takes the same arguments as GetChildClassificationsForTask and returns whatever string
        /// array the service sends back. The request is made once, with no retry on failure.
        /// </summary>
        public virtual string[] SetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path)
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "SetTaskClassification");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [SetTaskClassification] calling");
                ClientsProfiler.CallingApi(profiler);
                // The path is forwarded in the caller's order, so the elements must be arranged as
                // the service expects.
                var result = inst.BeginSetTaskClassification(userContext, taskFolderId, path, null, null);
                return inst.EndSetTaskClassification(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [SetTaskClassification] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [SetTaskClassification] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                CloseClient(inst);
            }
        }

        /// <summary>
        /// Returns TaskContact items for a task folder, the same element type as GetTaskContacts
        /// but a separate remote operation.
        /// </summary>
        public virtual TaskContact[] GetContactforTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId)
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetContactforTask");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [GetContactforTask] calling");
                ClientsProfiler.CallingApi(profiler);
                var result = inst.BeginGetContactforTask(userContext, taskFolderId, null, null);
                return inst.EndGetContactforTask(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [GetContactforTask] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [GetContactforTask] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                CloseClient(inst);
            }
        }

        /// <summary>
        /// Queries assets by both a task folder and an account id. The two ids are separate string
        /// arguments, so swapping them still compiles.
        /// </summary>
        public virtual Folder[] GetAssetsForAccountLinkedToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string accountId)
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetAssetsForAccountLinkedToTask");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [GetAssetsForAccountLinkedToTask] calling");
                ClientsProfiler.CallingApi(profiler);
                // Argument order is user context, task folder id, then account id.
                var result = inst.BeginGetAssetsForAccountLinkedToTask(userContext, taskFolderId, accountId, null, null);
                return inst.EndGetAssetsForAccountLinkedToTask(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [GetAssetsForAccountLinkedToTask] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [GetAssetsForAccountLinkedToTask] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                CloseClient(inst);
            }
        }

        /// <summary>
        /// The counterpart query to GetAssetsForAccountLinkedToTask, with the same argument order
        /// but a separate remote operation.
        /// </summary>
        public virtual Folder[] GetAccountAssetsNotLinkedToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderID, string accountID)
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetAccountAssetsNotLinkedToTask");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [GetAccountAssetsNotLinkedToTask] calling");
                ClientsProfiler.CallingApi(profiler);
                var result = inst.BeginGetAccountAssetsNotLinkedToTask(userContext, taskFolderID, accountID, null, null);
                return inst.EndGetAccountAssetsNotLinkedToTask(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [GetAccountAssetsNotLinkedToTask] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [GetAccountAssetsNotLinkedToTask] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                CloseClient(inst);
            }
        }

        /// <summary>
        /// Returns TaskContact items. GetTaskContactsforTask below returns the differently named
        /// TaskContacts type, so the two results are not interchangeable.
        /// </summary>
        public virtual TaskContact[] GetTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId)
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetTaskContacts");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [GetTaskContacts] calling");
                ClientsProfiler.CallingApi(profiler);
                var result = inst.BeginGetTaskContacts(userContext, taskFolderId, null, null);
                return inst.EndGetTaskContacts(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [GetTaskContacts] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [GetTaskContacts] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                CloseClient(inst);
            }
        }

        /// <summary>
        /// Takes no account id, unlike GetAccountAssetsNotLinkedToTask, so the service decides the
        /// asset scope from the folder alone.
        /// </summary>
        public virtual Folder[] GetUnlinkedAssetsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderID)
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetUnlinkedAssetsForTask");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [GetUnlinkedAssetsForTask] calling");
                ClientsProfiler.CallingApi(profiler);
                var result = inst.BeginGetUnlinkedAssetsForTask(userContext, taskFolderID, null, null);
                return inst.EndGetUnlinkedAssetsForTask(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [GetUnlinkedAssetsForTask] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [GetUnlinkedAssetsForTask] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                CloseClient(inst);
            }
        }

        /// <summary>
        /// Asks the service to remove the association between an entity and an asset and returns
        /// nothing.
        /// </summary>
        public virtual void RemoveAssetAssociation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityid, string assetId)
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "RemoveAssetAssociation");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [RemoveAssetAssociation] calling");
                ClientsProfiler.CallingApi(profiler);
                // The entity id and asset id are both plain strings, so their order here must
                // match the service operation.
                var result = inst.BeginRemoveAssetAssociation(userContext, entityid, assetId, null, null);
                // End must be called even though nothing is returned. It completes the call and
                // rethrows any remote failure, which would otherwise go unseen.
                inst.EndRemoveAssetAssociation(result);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [RemoveAssetAssociation] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [RemoveAssetAssociation] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                CloseClient(inst);
            }
        }

        /// <summary>
        /// Takes a folder id rather than a task folder id by name, but it is sent in the same
        /// second position as the other operations' folder argument.
        /// </summary>
        public virtual TaskContacts[] GetTaskContactsforTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            var profiler = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetTaskContactsforTask");
            var instBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var instUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskCommonActionService" : this.Url;
            var inst = new TaskCommonActionServiceWCFClient(instBinding, new System.ServiceModel.EndpointAddress(instUrl));
            var startTime = DateUtilities.Now();
            try
            {
               
                this.log.LogDebug("[CLIENT] [GetTaskContactsforTask] calling");
                ClientsProfiler.CallingApi(profiler);
                // Begin receives the folder id as given, with no conversion or check on this side.
                var result = inst.BeginGetTaskContactsforTask(userContext, folderId, null, null);
                return inst.EndGetTaskContactsforTask(result);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "[CLIENT] [GetTaskContactsforTask] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [GetTaskContactsforTask] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler);
                // As in every method, the channel is released here after the result or exception
                // has been produced.
                CloseClient(inst);
            }
        }
    }
}
