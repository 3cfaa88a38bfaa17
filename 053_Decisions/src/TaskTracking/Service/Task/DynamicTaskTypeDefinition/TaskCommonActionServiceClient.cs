/*
 * Exposes the ITaskCommonActionService operations as virtual methods that pass their arguments on
 * unchanged and return the remote result as it comes back. Configuration lives in two nullable
 * overrides, Url and Binding, which are read at the start of every call. A null override means the
 * shared TorveNor.ServiceClientFactory setting is used, so one instance can follow changes to the
 * factory or be pinned to its own endpoint. No proxy or channel outlives a call: the static
 * CloseClient helper is the one place where each per-call proxy is released, choosing Abort or
 * Close from the channel state. The log instance and the two overrides are the only state that
 * calls share.
 */
using System;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    /// <summary>
    /// Wraps the TaskCommonActionService WCF proxy. Every method follows one pattern: resolve the
    /// binding and address, create a fresh proxy, then log, time and profile the call, rethrowing
    /// any failure after logging it, and close the proxy. A new method added here should keep the
    /// same order so its log and profiler entries match the others.
    /// </summary>
    public class TaskCommonActionServiceClient
    {
        /// <summary>
        /// One logger per client instance, named after this class. Every entry it writes passes a
        /// null first argument and message text that carries only the operation name and, at the
        /// end, the elapsed time, so arguments such as user ids or passwords are not part of that
        /// text.
        /// </summary>
        TorveNor.Log log = new TorveNor.Log("TaskCommonActionServiceClient");

        /// <summary>
        /// Endpoint override. When it is null, each call builds the address from
        /// ServiceClientFactory.BaseUrl plus the service name. Any other value is passed whole to
        /// EndpointAddress, so it must be a complete absolute URI string.
        /// </summary>
        string url;
        /// <summary>
        /// Binding override, following the same rule as url: null means use the default. Inside the
        /// call methods this field is reached only through the Binding property, because each of
        /// them declares a local named binding that hides it.
        /// </summary>
        System.ServiceModel.Channels.Binding binding;

        /// <summary>
        /// Releases a per-call proxy without letting an exception escape. This means closing cannot
        /// replace an exception being rethrown by the caller's catch block, or discard a result
        /// that is already being returned. It takes the proxy as the service interface, so it works
        /// on whatever object the constructor produced.
        /// </summary>
        private static void CloseClient(ITaskCommonActionService client)
        {
            // The communication-object view is needed for State, Close and Abort. If the object
            // does not implement ICommunicationObject, there is nothing to close and the method
            // simply returns.
            System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
            if (channel == null)
                return;
            // Every shutdown step that can throw sits inside this try, including the Abort on a
            // faulted channel.
            try
            {
                // A faulted channel cannot be closed gracefully, because Close on it throws, so it
                // is aborted at once. Any other state gets Close, which lets the channel shut down
                // normally.
                if (channel.State == System.ServiceModel.CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            }
            catch (Exception)
            {
                // Close failed here, for example by timing out or on a communication error. Abort
                // tears the channel down immediately so it is released anyway, and the exception
                // from Close is dropped rather than passed to the caller.
                channel.Abort();
            }
        }

        /// <summary>
        /// Virtual, like every public member here, so a subclass can change how the endpoint is
        /// chosen. Assigning it affects only calls that start afterwards, because a call in
        /// progress has already built its EndpointAddress.
        /// </summary>
        public virtual string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }
        /// <summary>
        /// Read once per call. While it is left null, each call uses ServiceClientFactory.Binding
        /// as it stands at that moment, so a change to the factory default reaches this client
        /// without creating a new instance.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding
        {
            get
            {
                return binding;
            }
            set
            {
                binding = value;
            }
        }

        
        /// <summary>
        /// Takes a user id and password and returns the SessionUserContext produced by the remote
        /// GetSessionUserContext. The arguments go to the service as given; nothing here checks
        /// them for null or empty values.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // The profiler entry is keyed by the full interface name plus the operation name, and
            // CreateApiCall returns an id. That same id goes to CallingApi and to Done, so the
            // profiler can match the three steps of one call.
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetSessionUserContext");
            // These locals hide the fields of the same names, which is why the next two lines read
            // this.Binding and this.Url instead of using the fields directly.
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            // Example: with Binding left null this resolves to the factory binding. After a caller
            // assigns its own binding, that binding is used for this call and every later one.
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            // The default address is built by plain string concatenation, so BaseUrl must end with
            // a separator. A base of X/ yields X/TaskCommonActionService, while a base without the
            // final slash would join the service name onto its last segment. This step and
            // building the proxy both run before the try block, so an invalid address throws
            // straight to the caller without an error log entry.
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            // A new WCF proxy is built for every call and closed in the finally block, so
            // each call pays the cost of building a channel.
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            // Start time for the elapsed figure logged in the finally block. It is taken after the
            // proxy is built, so construction time is not counted, but the logging, profiler and
            // remote steps inside the try are.
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetSessionUserContext] calling");
                // Marks the start of the remote call under the id created above. Because it sits
                // inside the try, Done in the finally block still runs if this step or the call
                // throws.
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                // The return value is computed first. The finally block then logs the elapsed
                // time, marks the profiler entry done and closes the proxy before the value
                // reaches the caller. The elapsed time is rounded to two places with Math.Round's
                // default to-even rule, so 1.2345 seconds is logged as 1.23s and 0.125 seconds as
                // 0.12s.
                return apiInstance.GetSessionUserContext(userId, password);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [GetSessionUserContext] error calling");
                // A bare throw rethrows the same exception object with its stack trace intact
                // after logging it, so callers see the exception type the proxy raised. The
                // finally block still runs as the exception leaves the method.
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// Same flow as GetSessionUserContext, but it returns a PasswordCredentialsUserContext. The
        /// password goes only to the remote call and never into the debug or error message text.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            // This proxy is separate from the one built by any other call, so two calls on the
            // same instance never share a channel, even when they overlap.
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                return apiInstance.GetPasswordUserContext(userId, password);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// The only operation here that takes no arguments. It still goes through the same override
        /// lookup, proxy and profiler steps as the others.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                return apiInstance.GetGuestUserContext();
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// Returns the string array from the remote GetRootClassificationsForTask for the given
        /// task folder id. The array is passed through as received; whether it can be null or empty
        /// is left to the service.
        /// </summary>
        public virtual string[] GetRootClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId) {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetRootClassificationsForTask");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetRootClassificationsForTask] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                return apiInstance.GetRootClassificationsForTask(userContext, taskFolderId);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [GetRootClassificationsForTask] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [GetRootClassificationsForTask] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// Passes path on unchanged together with the task folder id. This method only forwards the
        /// array, so any meaning of its order, or of an empty or null path, is decided by the
        /// remote side.
        /// </summary>
        public virtual string[] GetChildClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path) {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetChildClassificationsForTask");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetChildClassificationsForTask] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                return apiInstance.GetChildClassificationsForTask(userContext, taskFolderId, path);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [GetChildClassificationsForTask] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [GetChildClassificationsForTask] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// Takes the same folder id and path arguments as GetChildClassificationsForTask. It also
        /// returns a string array, which is handed back to the caller unchanged.
        /// </summary>
        public virtual string[] SetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path) {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "SetTaskClassification");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [SetTaskClassification] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                return apiInstance.SetTaskClassification(userContext, taskFolderId, path);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [SetTaskClassification] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [SetTaskClassification] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// Returns TaskContact items for one task folder. GetTaskContacts below has the same
        /// argument and return types but calls a different remote operation, so which one to call
        /// depends on the service side, not on anything in this class.
        /// </summary>
        public virtual TaskContact[] GetContactforTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId) {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetContactforTask");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetContactforTask] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                return apiInstance.GetContactforTask(userContext, taskFolderId);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [GetContactforTask] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [GetContactforTask] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// Takes both a task folder id and an account id and returns TorveNor Folder objects from
        /// the remote operation of the same name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAssetsForAccountLinkedToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string accountId) {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetAssetsForAccountLinkedToTask");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetAssetsForAccountLinkedToTask] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                return apiInstance.GetAssetsForAccountLinkedToTask(userContext, taskFolderId, accountId);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [GetAssetsForAccountLinkedToTask] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [GetAssetsForAccountLinkedToTask] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// The parameter names here end in ID in upper case, unlike taskFolderId in the
        /// neighbouring methods. Callers that use named arguments must match this spelling.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAccountAssetsNotLinkedToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderID, string accountID) {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetAccountAssetsNotLinkedToTask");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetAccountAssetsNotLinkedToTask] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                return apiInstance.GetAccountAssetsNotLinkedToTask(userContext, taskFolderID, accountID);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [GetAccountAssetsNotLinkedToTask] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [GetAccountAssetsNotLinkedToTask] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// Forwards only the user context and task folder id. It follows the same override, proxy
        /// and close steps as every other call.
        /// </summary>
        public virtual TaskContact[] GetTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId) {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetTaskContacts");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetTaskContacts] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                return apiInstance.GetTaskContacts(userContext, taskFolderId);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [GetTaskContacts] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [GetTaskContacts] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// Like the two account-based asset methods, it returns Folder objects, but it takes only
        /// the task folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetUnlinkedAssetsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderID) {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetUnlinkedAssetsForTask");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetUnlinkedAssetsForTask] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                return apiInstance.GetUnlinkedAssetsForTask(userContext, taskFolderID);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [GetUnlinkedAssetsForTask] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [GetUnlinkedAssetsForTask] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// The only operation here with no return value, so the try block just makes the call.
        /// Success is shown only by the absence of an exception, and a failure is logged and
        /// rethrown like the others.
        /// </summary>
        public virtual void RemoveAssetAssociation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityid, string assetId) {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "RemoveAssetAssociation");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [RemoveAssetAssociation] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                apiInstance.RemoveAssetAssociation(userContext, entityid, assetId);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [RemoveAssetAssociation] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [RemoveAssetAssociation] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
        /// <summary>
        /// Returns TaskContacts, a type distinct from the TaskContact used by GetContactforTask and
        /// GetTaskContacts. It takes the id under the name folderId.
        /// </summary>
        public virtual TaskContacts[] GetTaskContactsforTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string ProfileGID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService", "GetTaskContactsforTask");
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress endpointAddress;
            if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
            if (this.Url == null) { endpointAddress = new System.ServiceModel.EndpointAddress(TorveNor.ServiceClientFactory.BaseUrl + "TaskCommonActionService"); } else { endpointAddress = new System.ServiceModel.EndpointAddress(this.Url); }
            ITaskCommonActionService apiInstance = new TaskCommonActionServiceWCFClient(binding, endpointAddress);
            DateTime CLIENTMETHODTIMING = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetTaskContactsforTask] calling");
                TorveNor.ClientsProfiler.CallingApi(ProfileGID);
                return apiInstance.GetTaskContactsforTask(userContext, folderId);
            } catch (Exception e) {
                log.LogError((object)null, e, "[CLIENT] [GetTaskContactsforTask] error calling");
                throw;
            } finally { log.LogDebug((object)null, "[CLIENT] [GetTaskContactsforTask] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - CLIENTMETHODTIMING).TotalSeconds, 2) + "s"); TorveNor.ClientsProfiler.Done(ProfileGID); CloseClient(apiInstance); }
        }
    }
}
