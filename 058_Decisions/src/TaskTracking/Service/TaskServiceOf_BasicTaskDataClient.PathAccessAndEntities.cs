/*
 * Client-side wrappers that pass path, group, user, folder and entity-search queries to a remote
 * task service and return its reply unchanged. Each method follows one sequence: it registers a
 * profiler call and picks a binding and endpoint, taking the instance Binding and Url when set and
 * otherwise the ServiceClientFactory defaults with "BasicTaskService" appended to the base URL. It
 * then builds a WCF client, sends the request with the Begin call and waits on the matching End
 * call. Errors are logged and rethrown unchanged, and a finally block logs the elapsed time, ends
 * the profiler call and passes the client to CloseClient. Nothing is cached between calls:
 * Binding, Url and the factory defaults are read again each time.
 */
namespace Decisions.TaskTracking.Service {
    using TorveNor;
    using TorveNor.SL;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    public partial class TaskServiceOf_BasicTaskDataClient {
        
        /// <summary>
        /// Passes userContext and path unchanged to the remote GetAllEffectiveUsersByPath operation
        /// and returns its Account array exactly as received. Neither argument is checked here, so
        /// a null path or context goes to the service, and the service decides the outcome. The
        /// method is virtual, so a subclass that overrides it also takes over the profiling,
        /// logging and client closing done here.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersByPath(AbstractUserContext userContext, string path) {
            // The GUID links the three profiler calls for one request: CreateApiCall registers it
            // under the interface name and this method name, CallingApi marks the moment just
            // before the request is sent, and Done in the finally block ends it. Both names, like
            // the log tags below, are string literals, so renaming the method or the interface
            // leaves the profiler and log entries under the old names until the literals are
            // edited as well.
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllEffectiveUsersByPath");
            System.ServiceModel.Channels.Binding binding;
            // A null Binding selects the shared factory default, and any non-null value is used
            // instead. The check runs on every call, so setting Binding back to null restores the
            // default for the next call.
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            // Only null triggers the fallback. The default endpoint is the factory BaseUrl with
            // "BasicTaskService" joined by plain concatenation, and no separator is inserted, so
            // BaseUrl must already end with one. For example, a base of "X/" gives
            // "X/BasicTaskService", while "X" would give "XBasicTaskService".
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            // A new WCF client and endpoint are built on every call and never reused, so a change
            // made to Binding or Url takes effect on the next call. The client object is
            // closed in the finally block.
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken before the try, so the finally block can compute a duration
            // on both the success and the failure path.
            System.DateTime beginGetAllEffectiveUsersByPathTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
                // CallingApi runs after the debug entry and just before Begin, so the profiled
                // span covers the request itself and not the binding and endpoint setup above.
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                // The callback and state are null, so no completion notification is used. The End
                // call on the next line blocks the calling thread until the reply or an error
                // arrives, which makes the method synchronous for its caller despite the Begin/End
                // pair.
                System.IAsyncResult beginGetAllEffectiveUsersByPath = taskServiceOf_BasicTaskDataClient.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
                // Errors from the remote operation are raised when End is called, so they reach
                // the catch below along with any error thrown by Begin. A return from inside the
                // try still runs the finally block, so the END entry, profiler Done and
                // CloseClient all happen before the caller gets the result.
                return taskServiceOf_BasicTaskDataClient.EndGetAllEffectiveUsersByPath(beginGetAllEffectiveUsersByPath);
            }
            catch (System.Exception ex) {
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see exactly what the WCF client raised. The finally block runs
                // afterwards, so a failed call writes an error entry followed by the END entry.
                this.log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally {
                // Elapsed seconds are rounded to two decimals with Math.Round's default
                // round-half-to-even rule: for example, 1.23456 s is logged as "1.23s" and 0.125 s
                // as "0.12s". The double is converted to text with the current culture, so some
                // locales print a comma as the decimal mark.
                this.log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetAllEffectiveUsersByPathTime).TotalSeconds, 2) + "s"));
                // Done runs before CloseClient, so the time spent closing the client falls outside
                // both the profiled span and the logged duration.
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Follows the same sequence as GetAllEffectiveUsersByPath but calls the
        /// GetAllEffectiveUsersIDsByPath operation, which returns strings instead of Account
        /// objects. The array is returned as received, with no conversion.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, string path) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllEffectiveUsersIDsByPath");
            System.ServiceModel.Channels.Binding binding;
            // The binding choice is repeated in every method instead of being shared, so a change
            // to the fallback rule has to be made in each method of this file.
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            // Each call builds its own client, so concurrent calls on one instance do not share a
            // client. They can share the Binding object, because the same instance, or the
            // factory's, is passed to every client built.
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetAllEffectiveUsersIDsByPathTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                // userContext comes first in every Begin call in this file, followed by the
                // method's own parameters in declared order and then the null callback and state.
                // Each End call must receive the IAsyncResult returned by its own Begin.
                System.IAsyncResult beginGetAllEffectiveUsersIDsByPath = taskServiceOf_BasicTaskDataClient.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetAllEffectiveUsersIDsByPath(beginGetAllEffectiveUsersIDsByPath);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetAllEffectiveUsersIDsByPathTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Unlike GetAllGroupsByPath, this method sends a FolderPermission along with the path. The
        /// value is passed on unchanged and not checked here, so the service alone decides what it
        /// does with it and which Group array comes back.
        /// </summary>
        public virtual Group[] GetAllGroupsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllGroupsWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetAllGroupsWithAccessByPathTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                // permission sits between path and the null callback, matching the parameter order
                // of the interface's BeginGetAllGroupsWithAccessByPath.
                System.IAsyncResult beginGetAllGroupsWithAccessByPath = taskServiceOf_BasicTaskDataClient.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetAllGroupsWithAccessByPath(beginGetAllGroupsWithAccessByPath);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetAllGroupsWithAccessByPathTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Mirrors GetAllGroupsWithAccessByPath with string results. The two methods differ only in
        /// the operation called, the profiler label, the log tags and the return type, so a change
        /// to one usually needs the same change in the other.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllGroupsIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetAllGroupsIDsWithAccessByPathTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                // The same path and permission pair is forwarded here as in the Group-returning
                // variant, so for a given input the two methods send identical arguments to
                // different operations.
                System.IAsyncResult beginGetAllGroupsIDsWithAccessByPath = taskServiceOf_BasicTaskDataClient.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetAllGroupsIDsWithAccessByPath(beginGetAllGroupsIDsWithAccessByPath);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetAllGroupsIDsWithAccessByPathTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Sends only the context and path, with no permission filter, and returns the Group array
        /// from the GetAllGroupsByPath operation as received.
        /// </summary>
        public virtual Group[] GetAllGroupsByPath(AbstractUserContext userContext, string path) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllGroupsByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            // The fallback URL is built again on every call, so a change to
            // ServiceClientFactory.BaseUrl affects the next call of any method here whose Url is
            // null.
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetAllGroupsByPathTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                System.IAsyncResult beginGetAllGroupsByPath = taskServiceOf_BasicTaskDataClient.BeginGetAllGroupsByPath(userContext, path, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetAllGroupsByPath(beginGetAllGroupsByPath);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsByPath] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsByPath] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetAllGroupsByPathTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// String-returning counterpart of GetAllGroupsByPath. It takes the same two arguments and
        /// returns the operation's reply unchanged.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(AbstractUserContext userContext, string path) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllGroupsIDsByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetAllGroupsIDsByPathTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                // The IAsyncResult is passed to End on the next line and not kept anywhere else,
                // so each Begin is matched by exactly one End on the same client.
                System.IAsyncResult beginGetAllGroupsIDsByPath = taskServiceOf_BasicTaskDataClient.BeginGetAllGroupsIDsByPath(userContext, path, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetAllGroupsIDsByPath(beginGetAllGroupsIDsByPath);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsIDsByPath] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetAllGroupsIDsByPathTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Returns the Account array from the GetAllUsersByPath operation. Its signature matches
        /// GetAllEffectiveUsersByPath, so the two differ here only in the remote operation they
        /// call.
        /// </summary>
        public virtual Account[] GetAllUsersByPath(AbstractUserContext userContext, string path) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllUsersByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetAllUsersByPathTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                System.IAsyncResult beginGetAllUsersByPath = taskServiceOf_BasicTaskDataClient.BeginGetAllUsersByPath(userContext, path, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetAllUsersByPath(beginGetAllUsersByPath);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetAllUsersByPath] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllUsersByPath] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetAllUsersByPathTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// String-returning counterpart of GetAllUsersByPath, using the same pattern and the same
        /// endpoint choice.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(AbstractUserContext userContext, string path) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllUsersIDsByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetAllUsersIDsByPathTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                System.IAsyncResult beginGetAllUsersIDsByPath = taskServiceOf_BasicTaskDataClient.BeginGetAllUsersIDsByPath(userContext, path, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetAllUsersIDsByPath(beginGetAllUsersIDsByPath);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
                throw;
            }
            finally {
                // The END entry is written even when End has thrown, so its duration then measures
                // the time until the failure rather than until a reply.
                this.log.LogDebug(null, ("[CLIENT] [GetAllUsersIDsByPath] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetAllUsersIDsByPathTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Passes fourteen parameters positionally to BeginSearchEntities and returns the
        /// EntityHeaderData array. Several neighbouring parameters share a type: excludeHidden and
        /// searchDescription, createdByMe and lastUpdatedByMe, createdBefore and createdAfter, and
        /// updatedAfter and notUpdatedAfter. A swap in the argument list therefore still compiles,
        /// so check the order against the interface after any edit. Null dates, a null entityType
        /// or tags array, and a null folderSearchType are forwarded as they are, and this client
        /// gives them no meaning of its own.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(AbstractUserContext userContext, string textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<FolderSearchType> folderSearchType) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SearchEntities");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginSearchEntitiesTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                // The arguments follow the method signature one for one, in the same order, with
                // the null callback and state added at the end.
                System.IAsyncResult beginSearchEntities = taskServiceOf_BasicTaskDataClient.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
                return taskServiceOf_BasicTaskDataClient.EndSearchEntities(beginSearchEntities);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [SearchEntities] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [SearchEntities] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginSearchEntitiesTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Takes the same fourteen parameters as SearchEntities plus desiredResultCount, and
        /// returns PlatformEntityData items instead of entity headers. The count is not checked
        /// here, so zero or a negative value goes to the service unchanged.
        /// </summary>
        public virtual PlatformEntityData[] SearchPlatformEntity(AbstractUserContext userContext, string textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<FolderSearchType> folderSearchType, int desiredResultCount) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SearchPlatformEntity");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginSearchPlatformEntityTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                // desiredResultCount comes right after folderSearchType, and the arguments before
                // it line up with the SearchEntities call. Keeping the two lists in the same order
                // makes a mismatch between the two searches easy to spot.
                System.IAsyncResult beginSearchPlatformEntity = taskServiceOf_BasicTaskDataClient.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
                return taskServiceOf_BasicTaskDataClient.EndSearchPlatformEntity(beginSearchPlatformEntity);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [SearchPlatformEntity] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [SearchPlatformEntity] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginSearchPlatformEntityTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Sends a single SystemFolder value and returns the string from the reply. A null reply is
        /// returned as null and is not turned into an error here.
        /// </summary>
        public virtual string GetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetSystemFolderID");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetSystemFolderIDTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                // Besides the context, systemFolder is the only argument. The endpoint and binding
                // rules are the same as for the path queries, so all calls in this file go to the
                // same service address.
                System.IAsyncResult beginGetSystemFolderID = taskServiceOf_BasicTaskDataClient.BeginGetSystemFolderID(userContext, systemFolder, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetSystemFolderID(beginGetSystemFolderID);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetSystemFolderID] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetSystemFolderID] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetSystemFolderIDTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Forwards a folder ID and an array of EntityActionType values, and returns a single
        /// FolderViewData object rather than an array. A null or empty actionTypes array is sent as
        /// it is.
        /// </summary>
        public virtual FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, EntityActionType[] actionTypes) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFolderViewData");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetFolderViewDataTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                System.IAsyncResult beginGetFolderViewData = taskServiceOf_BasicTaskDataClient.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetFolderViewData(beginGetFolderViewData);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderViewData] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderViewData] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetFolderViewDataTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Looks up one item by its ID string and returns a single EntityHeaderData. The reply is
        /// returned as received, so a null result reaches the caller unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityID) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetEntityByID");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetEntityByIDTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                // entityID is the only argument besides the context, so an empty or null ID is
                // sent to the service without being checked first.
                System.IAsyncResult beginGetEntityByID = taskServiceOf_BasicTaskDataClient.BeginGetEntityByID(userContext, entityID, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetEntityByID(beginGetEntityByID);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetEntityByID] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetEntityByID] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetEntityByIDTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Despite its singular name, entityID is an array, and all of its IDs are sent in one
        /// request. The method makes a single round trip whatever the array length, and an empty or
        /// null array is forwarded without any local check.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, string[] entityID) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetEntitiesEnsuringPermission");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetEntitiesEnsuringPermissionTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                System.IAsyncResult beginGetEntitiesEnsuringPermission = taskServiceOf_BasicTaskDataClient.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetEntitiesEnsuringPermission(beginGetEntitiesEnsuringPermission);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetEntitiesEnsuringPermissionTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
        
        /// <summary>
        /// Sends a folder ID, an array of EntityTypeInfo values and desiredCount, and returns one
        /// EntitySearchReturn object instead of an array. desiredCount is not checked here, so zero
        /// or a negative value goes to the service unchanged.
        /// </summary>
        public virtual EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] typeNames, int desiredCount) {
            string apiCallGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetEntitiesForFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                url = this.Url;
            }
            ITaskServiceOf_BasicTaskData taskServiceOf_BasicTaskDataClient = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime beginGetEntitiesForFolderTime = DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGUID);
                // folderid, typeNames and desiredCount go in declared order, matching
                // BeginGetEntitiesForFolder, with the null callback and state last.
                System.IAsyncResult beginGetEntitiesForFolder = taskServiceOf_BasicTaskDataClient.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
                return taskServiceOf_BasicTaskDataClient.EndGetEntitiesForFolder(beginGetEntitiesForFolder);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetEntitiesForFolder] [END] : " + System.Math.Round(DateUtilities.Now().Subtract(beginGetEntitiesForFolderTime).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(apiCallGUID);
                // CloseClient is the last step of the finally block, so it receives the client on
                // both the success and the failure path, and only after the profiler call has been
                // ended.
                CloseClient(taskServiceOf_BasicTaskDataClient);
            }
        }
    }
}
