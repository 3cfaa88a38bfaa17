/*
 * Wraps each remote operation of the task type service in a blocking call for folder summaries,
 * folder trees, subfolder searches and entity lookups. Every public method picks a binding and an
 * endpoint URL, builds a fresh TaskTypeServiceWCFClient, and completes the request by calling the
 * Begin operation and then, at once, its matching End operation. The instance's Binding and Url
 * override the factory-wide binding and base URL whenever they are not null, and they are the only
 * instance settings these methods read besides the log. Each call is bracketed by a profiler entry
 * and debug log lines. Errors are logged and rethrown unchanged, and the finally block records the
 * elapsed time, closes the profiler entry and hands the client to CloseClient.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Decisions.TaskTracking.Service.Task;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    public partial class TaskTypeServiceClient
    {
        /// <returns>System.Boolean</returns>
        public virtual bool FilterEntity(AbstractUserContext userContext, System.String entityId, System.String[] filterNames)

        {
            // Creates the profiler handle for this call from the interface name and operation
            // name, given as literal strings. Renaming the interface or the method does not change
            // these strings, so profiler output keeps the old names unless they are edited here
            // too. The handle is later passed to CallingApi before the request and to Done in the
            // finally block.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "FilterEntity");
            System.ServiceModel.Channels.Binding binding;
            // Only a null Binding falls back to the factory binding. Any non-null value set on
            // this instance is used for every call it makes, so one instance can use a different
            // transport without touching the shared factory setting.
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                // The default endpoint is BaseUrl with the service name appended directly, and no
                // separator is added. BaseUrl must therefore already end with the path separator:
                // a BaseUrl ending in a slash gives that prefix followed by TaskTypeService. Only
                // a null Url triggers this default; an empty string is passed to EndpointAddress
                // as it is.
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            // A new client is built on every call, so nothing carries over between calls, and the
            // channel created here is the one closed in the finally block. This line sits outside
            // the try block. If building the endpoint or the client throws, for example on a URL
            // that EndpointAddress cannot parse, the exception reaches the caller without passing
            // through the catch or finally below.
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken after the client is built. The elapsed time logged at the
            // end covers the remote call and its logging, but not client construction.
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // Begin gets no callback and no state object, and its result goes straight to End
                // on the next line. The asynchronous pair is thus used as a blocking call: End
                // waits for the reply and returns the boolean. userContext, entityId and
                // filterNames are forwarded unchanged, including null values.
                var __innerResult = client.BeginFilterEntity(userContext, entityId, filterNames, null, null);
                // In the asynchronous pattern, a fault or communication error raised during the
                // operation surfaces when End is called, so the handler below catches it.
                return client.EndFilterEntity(__innerResult);
            }
            catch(System.Exception ex) {
                // Every exception type is caught here only to log it with the operation tag. The
                // caller still receives the original exception.
                log.LogError(null, ex, "[CLIENT] [FilterEntity] error calling");
                // A bare throw rethrows the same exception object with its original stack trace,
                // whereas throw ex would reset the trace to this line.
                throw;
            }
            finally {
                // The finally block runs on success and on failure, so on failure the error line
                // is logged first and this END line second. The elapsed seconds are rounded to two
                // places using Math.Round's default round-to-even rule, so 1.23456 seconds logs as
                // 1.23s and 0.125 logs as 0.12s.
                log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                // Done closes the profiler entry that CallingApi opened, in both the success path
                // and the failure path.
                TorveNor.ClientsProfiler.Done(apicall);
                // The client is released last, after timing and profiling are recorded, so the
                // time spent closing it is not counted in the logged duration.
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.FolderSummary</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(AbstractUserContext userContext, System.String folderID)

        {
            // Follows the same sequence as FilterEntity under the GetFolderSummary operation name.
            // Only the operation name, the arguments and the result type differ.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetFolderSummary");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                // Same default endpoint as every method here: the folder operations go to the one
                // TaskTypeService address, not to a separate folder service.
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // folderID is forwarded unchanged. No null or empty check is applied to the
                // FolderSummary array that End yields; it is returned to the caller exactly as
                // received.
                var __innerResult = client.BeginGetFolderSummary(userContext, folderID, null, null);
                return client.EndGetFolderSummary(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            }
            finally {
                // The bracketed operation tag matches the one in the calling and error lines
                // above, so the start, error and end of this operation can be found together in
                // the log.
                log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.FolderStateSummary</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(AbstractUserContext userContext, System.String folderID)

        {
            // Profiler entry for the state-summary variant. It takes the same folderID input as
            // GetFolderSummary but is recorded under its own operation name.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetFolderStateSummary");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // The request matches GetFolderSummary, but it completes through the state-summary
                // Begin and End pair, so the result is a FolderStateSummary array. Begin and End
                // must stay the matching pair for the same operation.
                var __innerResult = client.BeginGetFolderStateSummary(userContext, folderID, null, null);
                return client.EndGetFolderStateSummary(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummary] error calling");
                throw;
            }
            finally {
                // Logged even when the call failed, so a duration appears for failed requests as
                // well as successful ones.
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.FolderSummary</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden)

        {
            // Profiler entry for the visibility-aware folder summary. It is counted separately
            // from plain GetFolderSummary calls.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetFolderSummaryByVisibility");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // The only difference from GetFolderSummary's request is the includeHidden flag.
                // It is a bool passed by value, so both true and false are sent exactly as the
                // caller gives them.
                var __innerResult = client.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
                return client.EndGetFolderSummaryByVisibility(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                // Each method closes its own client, so the visibility and non-visibility variants
                // never share a channel, even when called back to back.
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.FolderStateSummary</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden)

        {
            // Profiler entry for the visibility-aware state summary. This combines the
            // includeHidden flag of GetFolderSummaryByVisibility with the result type of
            // GetFolderStateSummary.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetFolderStateSummaryByVisibility");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // folderID and includeHidden are forwarded in that order. Swapping the Begin call
                // for another operation's would compile only if the argument types matched, so the
                // operation name must be checked by eye.
                var __innerResult = client.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
                return client.EndGetFolderStateSummaryByVisibility(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            }
            finally {
                // Uses the same two-decimal rounding as the other end lines. A call that takes
                // 0.004 seconds logs as 0s.
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.Folder</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(AbstractUserContext userContext)

        {
            // Profiler entry for a call whose only input is the user context.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAllMyFolders");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // No identifier is sent. The only input is userContext, so whatever selects the
                // returned folders has to come from that context on the service side.
                var __innerResult = client.BeginGetAllMyFolders(userContext, null, null);
                return client.EndGetAllMyFolders(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            finally {
                // Timing still covers the whole Begin and End pair, because End blocks until the
                // reply arrives.
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.Folder</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(AbstractUserContext userContext, System.String accountId)

        {
            // Profiler entry for the account-based folder list, recorded under its own operation
            // name.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAllFoldersByAccountId");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // accountId is forwarded as given. The client applies no format check, so an empty
                // or null id reaches the service unchanged.
                var __innerResult = client.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
                return client.EndGetAllFoldersByAccountId(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.Folder</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(AbstractUserContext userContext)

        {
            // Profiler entry for the root folder list, which, like GetAllMyFolders, takes only the
            // user context.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetRootFolders");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // The request carries only userContext. Any difference from GetMyRootFolders comes
                // from the separate operation name, not from the arguments sent.
                var __innerResult = client.BeginGetRootFolders(userContext, null, null);
                return client.EndGetRootFolders(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                // CloseClient receives the channel whether or not End returned, so an aborted or
                // faulted call still passes through the same release step.
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.Folder</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(AbstractUserContext userContext)

        {
            // Profiler entry for the per-user root folder list.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetMyRootFolders");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // The argument list is identical to GetRootFolders. Only the operation pair
                // differs, so the two methods cannot be told apart by the data they send.
                var __innerResult = client.BeginGetMyRootFolders(userContext, null, null);
                return client.EndGetMyRootFolders(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.FolderForTree</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(AbstractUserContext userContext)

        {
            // Profiler entry for the tree-shaped variant of the user's root folders.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetMyRootFoldersForTree");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // This returns FolderForTree items instead of Folder items. Callers that build a
                // tree view use this method, and GetSubFoldersForTree fetches the children of a
                // chosen node.
                var __innerResult = client.BeginGetMyRootFoldersForTree(userContext, null, null);
                return client.EndGetMyRootFoldersForTree(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.Folder</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(AbstractUserContext userContext, System.String id)

        {
            // Profiler entry for the child-folder lookup.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetSubFolders");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // id is forwarded as the folder whose children are requested. The result is a
                // Folder array returned as received, with no sorting or filtering on this side.
                var __innerResult = client.BeginGetSubFolders(userContext, id, null, null);
                return client.EndGetSubFolders(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.Folder</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(AbstractUserContext userContext, System.String searchFor, System.String rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType)

        {
            // Profiler entry for the subfolder search, which is the first method here to take a
            // QueryMatchType.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "SearchSubFolders");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // searchFor, rootfolderId and matchType are sent in that order. matchType is an
                // enum passed by value, so any value the caller gives, including one outside the
                // named members, is forwarded without validation here.
                var __innerResult = client.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
                return client.EndSearchSubFolders(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally {
                // A slow search shows up in this end line, because the timer spans the full
                // blocking Begin and End pair.
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.Folder</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(AbstractUserContext userContext, System.String searchFor, System.String folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType)

        {
            // Profiler entry for the search that is scoped by folderBehaviorType instead of by a
            // root folder.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "SearchForSameFolderBehaviorType");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // The call has the same shape as SearchSubFolders, except that folderBehaviorType
                // takes the place of rootfolderId. Both strings are forwarded unchanged.
                var __innerResult = client.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
                return client.EndSearchForSameFolderBehaviorType(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally {
                // Each search variant logs under its own tag, so their durations can be compared
                // in the log.
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.FolderForTree</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, System.String id)

        {
            // Profiler entry for the tree-shaped child-folder lookup.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetSubFoldersForTree");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // Same id input as GetSubFolders but through the tree operation pair, so the
                // result is FolderForTree items that match GetMyRootFoldersForTree.
                var __innerResult = client.BeginGetSubFoldersForTree(userContext, id, null, null);
                return client.EndGetSubFoldersForTree(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.ServiceLayer.Services.Folder.ParentFolderData</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(AbstractUserContext userContext, System.String id)

        {
            // Profiler entry for the parent-chain lookup of a folder.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetParentFolders");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // id is forwarded as the starting folder. The ParentFolderData array is returned
                // in whatever order the service sends it; no reordering happens here.
                var __innerResult = client.BeginGetParentFolders(userContext, id, null, null);
                return client.EndGetParentFolders(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>Array of TorveNor.Data.ORMapper.EntityHeaderData</returns>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(AbstractUserContext userContext, System.String id)

        {
            // Profiler entry for the entity listing. Its result type is EntityHeaderData, not a
            // folder type.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAllEntities");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // id is forwarded unchanged. The returned EntityHeaderData array is passed
                // straight through without inspection.
                var __innerResult = client.BeginGetAllEntities(userContext, id, null, null);
                return client.EndGetAllEntities(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
        /// <returns>System.String</returns>
        public virtual System.String GetDescriptionForAnyEntity(AbstractUserContext userContext, System.String typeName, System.String entityID)

        {
            // Profiler entry for the description lookup, which is the only method here that
            // returns a single string.
            var apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding != null) { 
                binding = this.Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            System.String url;
            if (this.Url != null) { 
                url = this.Url;
            }
            else {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
            }
            ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apicall);
                // typeName and entityID are forwarded in that order. Both are plain strings, so
                // the client does nothing to check that the type name and the id belong together.
                var __innerResult = client.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
                return client.EndGetDescriptionForAnyEntity(__innerResult);
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally {
                // As in every method here, this end line, Done and CloseClient run in that order
                // after the try block, on both success and failure.
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apicall);
                CloseClient(client);
            }
        }
    }
}
