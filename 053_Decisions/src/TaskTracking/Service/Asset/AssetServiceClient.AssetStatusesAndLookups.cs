/*
 * Gives callers a local proxy for the remote asset service: every public method here builds a
 * fresh WCF channel client, forwards its arguments unchanged to the remote operation of the same
 * name, and hands back the result or the exception. Each call picks its binding and endpoint
 * address from the instance's Binding and Url properties. When either is null, it falls back to
 * the shared ServiceClientFactory settings. Around the remote call, each method opens a profiler
 * entry and logs the start, any error and the elapsed time. Its finally block then marks the
 * profiler entry done and closes the client through CloseAssetServiceClient.
 */
using Decisions.Tasks.Service;
using Decisions.Tasks.Service.CMDB;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Security;
using System.Security.Permissions;
using System.ServiceModel;
using System.ServiceModel.Channels;
#pragma warning disable 1591

namespace Decisions.TaskTracking.Service.Asset {
    public partial class AssetServiceClient {

        /// <summary>Retrieves an Action object given its unique name</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <param name="actionUniqueName">Action unique name</param>
        /// <returns>The Action object</returns>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string actionUniqueName) {
            // The returned id is the profiler's handle for this one request. CallingApi marks the
            // moment the remote call starts, and Done in the finally closes the entry, so all
            // three calls must receive the same id. The two strings label the entry by interface
            // and operation name.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetActionByUniqueName");
            System.ServiceModel.Channels.Binding binding;
            // Only a null Binding triggers the fallback to the shared factory binding. The
            // property is read again on every call, so assigning a new Binding affects the next
            // request, not one already running.
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            // The address follows the same null-only rule, so an empty Url is used as given rather
            // than replaced. The fallback is plain concatenation: BaseUrl is followed directly by
            // AssetService with no separator added, so BaseUrl itself decides whether a slash sits
            // between them.
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            // A new channel client is built for this single request and never reused. Construction
            // sits before the try, so an exception while building the endpoint address or the
            // client escapes without the error log, the profiler Done call or the close in the
            // finally.
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Taken after the client exists, so the logged duration covers the debug log, the
            // profiler mark and the remote round trip, but not client construction.
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // The return expression is fully evaluated before the finally runs, so the action
                // object has already been received when the client is closed.
                return client.GetActionByUniqueName(userContext, actionUniqueName);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetActionByUniqueName] error calling");
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees exactly what the remote call raised, and it is logged once here.
                throw;
            }
            finally {
                // Elapsed seconds are rounded to two decimals before being appended: 1.2345
                // seconds logs as 1.23s. Math.Round's default midpoint rule rounds to even, so
                // exactly 0.125 seconds logs as 0.12s.
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Runs on both success and failure, so every profiler entry that reached the try
                // is closed.
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                // Closing comes after the debug log and Done, so those two have already run by the
                // time the client is released.
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Returns recent folders for the current user</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <returns>A list of recent folders</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Same call shape as GetActionByUniqueName, but only the user context is sent; no
            // folder filter or count is passed from this side.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyRecentFolders");
            System.ServiceModel.Channels.Binding binding;
            // The factory binding is the default whenever this client has no binding of its own.
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            // Recomputed on each call, so a client whose Url is null picks up a changed factory
            // BaseUrl on its next request.
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            // Two successive calls open and close two separate clients; no channel is shared
            // between requests.
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // The folder array is handed back as received. There is no null check or copy
                // here, so an empty or null result reaches the caller unchanged.
                return client.GetMyRecentFolders(userContext);
            }
            catch (System.Exception e) {
                // The exception object is logged before the rethrow, so the failure appears in the
                // log even if the caller later swallows it.
                log.LogError(null, e, "[CLIENT] [GetMyRecentFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Creates a new folder with data</summary>
        /// <param name="context">The user context to make the request</param>
        /// <param name="name">Folder name</param>
        /// <param name="description">Folder description</param>
        /// <param name="parentFolderID">Parent folder id</param>
        /// <param name="data">Asset data</param>
        /// <returns>Entity id</returns>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,string name,string description,string parentFolderID,Decisions.TaskTracking.Service.Asset.AssetData data) {
            // Forwards all five arguments in the order the remote Create takes them. Nothing here
            // checks name, description, parentFolderID or data, so null or empty values are sent
            // as they are.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "Create");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Create] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // The string the service returns is passed back unchanged, and the client is
                // closed only after it has been received.
                return client.Create(context, name, description, parentFolderID, data);
            }
            catch (System.Exception e) {
                // A failed create is logged and rethrown, so the caller gets no id and the
                // exception is the only signal of failure.
                log.LogError(null, e, "[CLIENT] [Create] error calling");
                throw;
            }
            finally {
                // The duration covers the whole create round trip. For example, 0.3 seconds logs
                // as 0.3s, because rounding keeps at most two decimals and adds no padding.
                log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Fetches the asset data of a folder</summary>
        /// <param name="context">The user context to make the request</param>
        /// <param name="folderEntityID">Folder id</param>
        /// <returns>Asset data</returns>
        public virtual Decisions.TaskTracking.Service.Asset.AssetData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,string folderEntityID) {
            // Reads the asset data for one folder, identified by folderEntityID, through the same
            // per-call client pattern.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "FetchData");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            // The endpoint wraps serviceUrl as resolved just above: either this.Url or the factory
            // fallback.
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [FetchData] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // Whatever AssetData the service returns, including null, is returned as is; no
                // default object is supplied here.
                return client.FetchData(context, folderEntityID);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [FetchData] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Done comes after the closing debug log, so the profiler entry ends after the
                // duration has been written.
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Delete a folder with data</summary>
        /// <param name="context">The user context to make the request</param>
        /// <param name="folderEntityID">Folder id</param>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,string folderEntityID) {
            // This operation returns nothing, but its profiler entry is opened and closed the same
            // way as for the lookups.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "DeleteFolderWithData");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // No result comes back, so a normal return from this line is the only sign that
                // the remote delete did not throw.
                client.DeleteFolderWithData(context, folderEntityID);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [DeleteFolderWithData] error calling");
                // Because the method returns nothing, the rethrown exception is the only way a
                // failed delete reaches the caller.
                throw;
            }
            finally {
                // The finally also runs after a void call, so timing, profiling and closing happen
                // whether the delete succeeded or threw.
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Save folder with data</summary>
        /// <param name="context">The user context to make the request</param>
        /// <param name="folderEntityID">Folder id</param>
        /// <param name="data">Asset data</param>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,string folderEntityID,Decisions.TaskTracking.Service.Asset.AssetData data) {
            // Sends the folder id together with the full AssetData for it; the data object is
            // passed through without being inspected here.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SaveFolderWithData");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            // As in the other methods, the client built here serves this one save and is closed in
            // the finally.
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // A normal return means the remote save completed without throwing; no status
                // value is returned to check.
                client.SaveFolderWithData(context, folderEntityID, data);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [SaveFolderWithData] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieve a Status</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <param name="assetStatusId">Status ID</param>
        /// <returns>Status object</returns>
        public virtual Decisions.Tasks.Service.CMDB.AssetStatus GetAssetStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string assetStatusId) {
            // Looks up one status by id. The result type comes from the CMDB namespace, while the
            // call goes through the asset service interface.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetStatus");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetStatus] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // The lookup result is returned unchanged; nothing here converts a missing status
                // into a default or an exception.
                return client.GetAssetStatus(userContext, assetStatusId);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAssetStatus] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAssetStatus] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieve the list of statuses</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <returns>Statuses Object</returns>
        public virtual Decisions.Tasks.Service.CMDB.AssetStatus[] GetAssetStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Fetches the full status list, with the user context as the only argument.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetStatuses");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetStatuses] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // The array is returned directly, so the caller holds the same array instance the
                // channel client produced.
                return client.GetAssetStatuses(userContext);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAssetStatuses] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAssetStatuses] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>GetAssetStatusByName</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <param name="statusName">Status Name</param>
        /// <returns>Status Object</returns>
        public virtual Decisions.Tasks.Service.CMDB.AssetStatus GetAssetStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string statusName) {
            // Counterpart of GetAssetStatus keyed by statusName. The name is sent exactly as
            // passed, with no trimming or case change on this side.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetStatusByName");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetStatusByName] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // A lookup that matches nothing yields whatever the remote call returns or throws;
                // nothing is substituted here.
                return client.GetAssetStatusByName(userContext, statusName);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAssetStatusByName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAssetStatusByName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieve the Asset Operation Status by id</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <param name="assetStatusId">Asset Status Id</param>
        /// <returns>Asset Operation Status object</returns>
        public virtual Decisions.Tasks.Service.CMDB.AssetOperationStatus GetAssetOperationStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string assetStatusId) {
            // Sends the id parameter named assetStatusId unchanged to the remote
            // GetAssetOperationStatus and returns the AssetOperationStatus it gives back.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetOperationStatus");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetOperationStatus] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // The single operation status is returned as received, once the remote call has
                // finished and before the client is closed.
                return client.GetAssetOperationStatus(userContext, assetStatusId);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAssetOperationStatus] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAssetOperationStatus] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieves a list of all Asset Operation Statuses</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <returns>Asset Operation Statuses object</returns>
        public virtual Decisions.Tasks.Service.CMDB.AssetOperationStatus[] GetAssetOperationStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Lists every operation status the service returns; like the other list lookups, it
            // sends only the user context.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetOperationStatuses");
            System.ServiceModel.Channels.Binding binding;
            // A non-null instance binding always wins, even if it differs from the factory default
            // that other clients use.
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            // With a null Url, the endpoint is derived from the factory base address at call time
            // and is never stored on the instance.
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // DateUtilities.Now is read here and again in the finally, so both ends of the
            // duration come from the same clock.
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetOperationStatuses] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // Nothing is cached: each call goes back to the service, so repeated calls cost
                // one round trip each.
                return client.GetAssetOperationStatuses(userContext);
            }
            catch (System.Exception e) {
                // The log tag names the plural operation, which tells a failure here apart from
                // the single GetAssetOperationStatus lookup.
                log.LogError(null, e, "[CLIENT] [GetAssetOperationStatuses] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAssetOperationStatuses] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieves an Asset Operation Status by name</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <param name="statusName">Asset Operation Status Name</param>
        /// <returns>Asset Operation Statuses object</returns>
        public virtual Decisions.Tasks.Service.CMDB.AssetOperationStatus GetAssetOperationStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string statusName) {
            // Name-based counterpart of GetAssetOperationStatus; statusName is forwarded exactly
            // as given.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetOperationStatusByName");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            // Every public method in this class part resolves its binding and address and builds
            // its client the same way, so changing how these are chosen means editing each copy.
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetOperationStatusByName] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // There is no fallback for an unknown name: the caller gets the remote call's
                // result or its exception.
                return client.GetAssetOperationStatusByName(userContext, statusName);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAssetOperationStatusByName] error calling");
                throw;
            }
            finally {
                // Written whether the lookup returned or threw, so the [END] line alone does not
                // mean success; an error line just before it marks a failure.
                log.LogDebug(null, "[CLIENT] [GetAssetOperationStatusByName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieves a Computer Type by id</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <param name="computerTypeId">Computer Type Id</param>
        /// <returns>Computer Type object</returns>
        public virtual Decisions.Tasks.Service.CMDB.ComputerType GetComputerType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string computerTypeId) {
            // Fetches one computer type by id using the same open, call and close sequence.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetComputerType");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetComputerType] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // The computer type object is returned unchanged from the remote call.
                return client.GetComputerType(userContext, computerTypeId);
            }
            catch (System.Exception e) {
                // Logging happens before the rethrow, so the exception is recorded here even if a
                // caller higher up logs it again.
                log.LogError(null, e, "[CLIENT] [GetComputerType] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetComputerType] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Done is called even when the lookup threw, so the profiler is not left holding
                // an unfinished entry for this id.
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieves a list of all Computer Types</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <returns>Computer Type objects</returns>
        public virtual Decisions.Tasks.Service.CMDB.ComputerType[] GetComputerTypes(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // List form of GetComputerType, sending only the context.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetComputerTypes");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetComputerTypes] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // Nothing here turns a null result into an empty array, so callers that iterate
                // the result get exactly what the service sent.
                return client.GetComputerTypes(userContext);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetComputerTypes] error calling");
                throw;
            }
            finally {
                // For a one-and-a-half-second list fetch, the log line ends with 1.5s, since the
                // rounded value keeps no trailing zero.
                log.LogDebug(null, "[CLIENT] [GetComputerTypes] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieves a Computer Type by name</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <param name="computerTypeName">Computer Type Name</param>
        /// <returns>Computer Type object</returns>
        public virtual Decisions.Tasks.Service.CMDB.ComputerType GetComputerTypeByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string computerTypeName) {
            // Name lookup for a computer type, built on the same per-call client as the id lookup.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetComputerTypeByName");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetComputerTypeByName] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // computerTypeName goes to the service as passed; no matching or normalising is
                // done on this side.
                return client.GetComputerTypeByName(userContext, computerTypeName);
            }
            catch (System.Exception e) {
                // The rethrown exception is the same object logged here, so its message in the log
                // matches what the caller catches.
                log.LogError(null, e, "[CLIENT] [GetComputerTypeByName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetComputerTypeByName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieves a Manufacturer by Name</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <param name="manufacturerName">Manufacturer Name</param>
        /// <returns>Manufacturer object</returns>
        public virtual Decisions.Tasks.Service.CMDB.Manufacturer GetManufacturerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string manufacturerName) {
            // Name lookup for a manufacturer. To add another lookup like it, copy the method and
            // change the operation name in the profiler label, all three log messages and the
            // remote call, which must stay in step.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetManufacturerByName");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetManufacturerByName] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // The Manufacturer returned by the service goes straight back to the caller.
                return client.GetManufacturerByName(userContext, manufacturerName);
            }
            catch (System.Exception e) {
                // This log message carries the operation name, which is the only thing here that
                // tells this failure apart from the other lookups' failures.
                log.LogError(null, e, "[CLIENT] [GetManufacturerByName] error calling");
                throw;
            }
            finally {
                // The elapsed time here includes any time the remote call spent before it failed,
                // since the finally runs on both paths.
                log.LogDebug(null, "[CLIENT] [GetManufacturerByName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieves a Contract by Name</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <param name="contractName">Contract Name</param>
        /// <returns>Contract object</returns>
        public virtual Decisions.Tasks.Service.CMDB.Contract GetContractByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string contractName) {
            // Name lookup for a contract, with the contract name passed through unchanged.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetContractByName");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetContractByName] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // The Contract comes back exactly as the remote call returned it, and the client
                // is closed only afterwards.
                return client.GetContractByName(userContext, contractName);
            }
            catch (System.Exception e) {
                // Only exceptions raised inside the try reach this handler; problems while
                // resolving the address or building the client surface without this log line.
                log.LogError(null, e, "[CLIENT] [GetContractByName] error calling");
                throw;
            }
            finally {
                // The rounded seconds are concatenated as a double, so a call taking 2 seconds
                // exactly logs as 2s.
                log.LogDebug(null, "[CLIENT] [GetContractByName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieves a Department by Name</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <param name="departmentName">Department Name</param>
        /// <returns>Department object</returns>
        public virtual Decisions.Tasks.Service.CMDB.Department GetDepartmentByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string departmentName) {
            // Name lookup for a department, following the same sequence as the other lookups.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetDepartmentByName");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            // The constructor receives the binding and address resolved just above; nothing else
            // about the channel is configured here.
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetDepartmentByName] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // The Department object is returned unchanged.
                return client.GetDepartmentByName(userContext, departmentName);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetDepartmentByName] error calling");
                throw;
            }
            finally {
                // Each method logs its own start and end lines, so the calling and [END] messages
                // can be paired by their operation tag.
                log.LogDebug(null, "[CLIENT] [GetDepartmentByName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                CloseAssetServiceClient(client);
            }
        }
        
        /// <summary>Retrieves a Lease by Name</summary>
        /// <param name="userContext">The user context to make the request</param>
        /// <param name="leaseName">Lease Name</param>
        /// <returns>Lease object</returns>
        public virtual Decisions.Tasks.Service.CMDB.Lease GetLeaseByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string leaseName) {
            // Name lookup for a lease, the last of the by-name lookups in this class part.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetLeaseByName");
            System.ServiceModel.Channels.Binding binding;
            // When Binding is unset, every request from this instance uses the factory's shared
            // binding.
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            // The address is resolved again here rather than read from any earlier call, so each
            // request reflects the current Url and BaseUrl.
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                serviceUrl = this.Url;
            }
            // This client belongs to this request alone and is handed to CloseAssetServiceClient
            // in the finally.
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetLeaseByName] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                // The Lease is returned as received; lookups by a name that matches nothing get no
                // substitution here.
                return client.GetLeaseByName(userContext, leaseName);
            }
            catch (System.Exception e) {
                // The failure is logged before it propagates, matching the error handling of every
                // other method in this class part.
                log.LogError(null, e, "[CLIENT] [GetLeaseByName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetLeaseByName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
                // Closing is the final step here, as in every method: the per-call client is
                // released after logging and profiling have finished.
                CloseAssetServiceClient(client);
            }
        }
    }
}
#pragma warning restore 1591
