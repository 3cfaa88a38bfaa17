/*
 * Forwards asset-service operations on folders, entities and actions to a remote endpoint, one
 * method per operation. Each method resolves a binding and address from this instance or from the
 * shared ServiceClientFactory, and builds a new WCF channel for that call only. It then logs,
 * brackets the remote call with ClientsProfiler.CallingApi and Done, and returns the service's
 * result unchanged. Failures are logged and rethrown. The finally block logs the elapsed seconds,
 * ends the profiler entry and closes the channel. Between calls the class only reads Binding, Url
 * and log and keeps nothing of its own.
 */
namespace Decisions.TaskTracking.Service.Asset {
    using TorveNor;
    using TorveNor.Utilities;
    
    
    /// <summary>
    /// Static client for Decisions.TaskTracking.Service.Asset.IAssetService
    /// </summary>
    public partial class AssetServiceClient {
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetMyRootFoldersForTree
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // The profiler key is built from the contract's full name and the operation name. The
            // same string goes to CallingApi and Done, which lets the profiler pair the start and
            // end of this one call.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyRootFoldersForTree");
            System.ServiceModel.Channels.Binding __binding;
            // A binding set on this instance wins, and the factory binding is used only when it is
            // null. The check runs on every call, so changing Binding affects the next call
            // without rebuilding the client.
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // With no instance Url, the address is the factory base URL with "AssetService"
                // joined as-is. No separator is inserted, so the base must already end where the
                // service name begins.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            // A new channel object is made for every call and closed in the finally block, so no
            // channel is shared between calls or threads. It is created before the try, so an
            // exception thrown here escapes without the error log, the timing line or the close.
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            // The start time is taken before the request, so the logged duration covers the remote
            // round trip and also the time until an exception is caught.
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // Only the user context is sent. The returned array, including null or empty, goes
                // back to the caller with no check.
                return __client.GetMyRootFoldersForTree(userContext);
            }
            catch (System.Exception ex) {
                // The exception is logged with its details, and the bare throw rethrows it with
                // its original stack trace. Callers therefore see exactly the exception the
                // channel raised.
                this.log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally {
                // The finally block runs after the return value is computed and also after a
                // rethrow, so successful and failed calls both log their duration. For example, an
                // elapsed 1.23456 seconds is rounded to two places and logged as "[END] : 1.23s".
                this.log.LogDebug(null, ("[CLIENT] [GetMyRootFoldersForTree] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                // Done closes the profiler entry opened by CallingApi. Because it sits in finally,
                // a failed call still reaches it.
                TorveNor.ClientsProfiler.Done(__apiCall);
                // Closing comes last, after the log line and the profiler end, so the channel is
                // released whether the call returned or threw.
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetSubFolders
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="id">string</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Same sequence as the other wrappers: profiler key, binding, address, new channel,
            // timed call, then cleanup. Only the operation name and the arguments differ.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetSubFolders");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The default address is identical for every operation. All of them go to the same
                // endpoint, and the contract operation is chosen by the method invoked on the
                // channel.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            // The channel is typed as the service contract, so the call below is checked against
            // the contract's signature at compile time.
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // The user context and id are passed to the channel unchanged. No null or empty
                // check on the id happens on this side.
                return __client.GetSubFolders(userContext, id);
            }
            catch (System.Exception ex) {
                // The tag "[GetSubFolders]" in each message lets the calling, error and end lines
                // of this operation be matched in the log.
                this.log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetSubFolders] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                // Each call disposes of its own channel here. Holding a channel beyond this point
                // would need the close to move out of finally.
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.SearchSubFolders
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="searchFor">string</param>
        /// <param name="rootfolderId">string</param>
        /// <param name="matchType">TorveNor.Data.ORMapper.QueryMatchType</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            // The key differs only in the operation name, so profiler totals are tracked
            // separately for each operation of the same contract.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "SearchSubFolders");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // When Url is null the base-plus-name address is rebuilt on every call, so a
                // change to the factory base URL also takes effect on the next call.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                // The calling message is written before CallingApi, so a debug log line with no
                // matching end line points to a failure before the profiler started.
                this.log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // All four arguments go through in the contract's order: user context, search
                // text, root folder id, match type. The match type is a TorveNor query enum sent
                // without conversion, and empty search text is not filtered here.
                return __client.SearchSubFolders(userContext, searchFor, rootfolderId, matchType);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally {
                // The elapsed time uses DateUtilities.Now at both ends, so start and end come from
                // the same clock source.
                this.log.LogDebug(null, ("[CLIENT] [SearchSubFolders] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.SearchForSameFolderBehaviorType
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="searchFor">string</param>
        /// <param name="folderBehaviorType">string</param>
        /// <param name="matchType">TorveNor.Data.ORMapper.QueryMatchType</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            // As in every wrapper here, this key is created even if the call fails before reaching
            // the service, because it is built before anything else.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "SearchForSameFolderBehaviorType");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The same address rule as the other operations applies, so overriding Url
                // redirects this and every other method of the instance together.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // The behavior-type argument is a plain string sent as given. Whether it matches
                // anything is decided by the service, not by this wrapper.
                return __client.SearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType);
            }
            catch (System.Exception ex) {
                // Logging and rethrowing here keeps the caller's own error handling in charge,
                // because this layer never swallows or wraps the exception.
                this.log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetSubFoldersForTree
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="id">string</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // This starts the tree-shaped variant of the sub-folder lookup. It returns
            // FolderForTree items rather than Folder items, with the same call pattern.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetSubFoldersForTree");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // A factory binding paired with an instance Url, or the reverse, is allowed,
                // because binding and address are resolved independently.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // The id is passed through unchanged, and the FolderForTree array comes back as
                // the service sent it.
                return __client.GetSubFoldersForTree(userContext, id);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally {
                // The tag in the end message is the only thing telling this operation's timing
                // apart from GetSubFolders in the log.
                this.log.LogDebug(null, ("[CLIENT] [GetSubFoldersForTree] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetParentFolders
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="id">string</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Parent-folder lookup: the user context and one id in, an array of ParentFolderData
            // out.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetParentFolders");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The address is built fresh per call, so nothing here caches an endpoint across
                // calls.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // The result array, in whatever order the service produced it, is returned without
                // reordering or filtering.
                return __client.GetParentFolders(userContext, id);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally {
                // Duration is logged at debug level only, so it is visible only when debug logging
                // is enabled for this log.
                this.log.LogDebug(null, ("[CLIENT] [GetParentFolders] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetAllEntities
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="id">string</param>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // The profiler key for GetAllEntities is created first, ahead of binding and address
            // resolution.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEntities");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // This falls back to the shared base URL when the instance has none, matching
                // every other method in the class.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // The id is forwarded unchanged, and the EntityHeaderData array is returned
                // untouched, including when it is null or empty.
                return __client.GetAllEntities(userContext, id);
            }
            catch (System.Exception ex) {
                // The error line carries the exception itself, so its message and stack trace are
                // recorded before the rethrow.
                this.log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllEntities] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetDescriptionForAnyEntity
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="typeName">string</param>
        /// <param name="entityID">string</param>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            // This wrapper returns a single string instead of an array, but its lifecycle is
            // otherwise identical to the others.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The default endpoint is shared, and only the invoked method below selects
                // GetDescriptionForAnyEntity.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // The type name and entity id are sent as given, in that order. A null result
                // string is passed straight back to the caller.
                return __client.GetDescriptionForAnyEntity(userContext, typeName, entityID);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally {
                // The rounding only affects the log text; the measured TimeSpan is not stored or
                // returned.
                this.log.LogDebug(null, ("[CLIENT] [GetDescriptionForAnyEntity] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetActionsForAnyEntity
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="actionTypes">TorveNor.ServiceLayer.Actions.EntityActionType[]</param>
        /// <param name="typeName">string</param>
        /// <param name="entityID">string</param>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            // Action lookup for one entity starts with its own profiler key.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The address follows the same rule as every other wrapper.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // The actionTypes array and both strings go to the channel as given. A null or
                // empty actionTypes array is not filtered here.
                return __client.GetActionsForAnyEntity(userContext, actionTypes, typeName, entityID);
            }
            catch (System.Exception ex) {
                // After logging, the same exception object is rethrown rather than replaced.
                this.log.LogError(null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetActionsForAnyEntity] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetGroupActionsForEntities
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="actionTypes">TorveNor.ServiceLayer.Actions.EntityActionType[]</param>
        /// <param name="entities">TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            // The group-action lookup takes arrays on both sides: action types and entity type/id
            // pairs in, GroupAction items out.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The address is resolved the same way as in every other wrapper.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // Both arrays are forwarded as they are. Their lengths and contents are not
                // checked on the client side.
                return __client.GetGroupActionsForEntities(userContext, actionTypes, entities);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally {
                // This end line is written even when the group lookup fails, keeping calling and
                // end lines paired in the log.
                this.log.LogDebug(null, ("[CLIENT] [GetGroupActionsForEntities] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetGlobalActions
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="actionTypes">TorveNor.ServiceLayer.Actions.EntityActionType[]</param>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // Global actions take no entity argument, only the user context and the requested
            // action types.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetGlobalActions");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The instance Url, when set, replaces the whole address, including the
                // "AssetService" suffix.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // The BaseActionType array from the service is returned to the caller without any
                // check.
                return __client.GetGlobalActions(userContext, actionTypes);
            }
            catch (System.Exception ex) {
                // Error logging precedes the rethrow, so a failure is recorded even if the caller
                // catches and ignores it.
                this.log.LogError(null, ex, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetGlobalActions] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetGlobalActionHeaders
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="actionTypes">TorveNor.ServiceLayer.Actions.EntityActionType[]</param>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // The header variant of the global-action call gets its own key, so its timings stay
            // apart from GetGlobalActions.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetGlobalActionHeaders");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // This uses the same endpoint default as the other operations.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // This has the same inputs as GetGlobalActions, but the result is an ActionHeader
                // array.
                return __client.GetGlobalActionHeaders(userContext, actionTypes);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            }
            finally {
                // Duration logging is the same here as in every other wrapper.
                this.log.LogDebug(null, ("[CLIENT] [GetGlobalActionHeaders] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.AddSubFolder
        /// </summary>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="parentFolderId">string</param>
        /// <param name="subFolderId">string</param>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            // This is the only operation in this group with no return value; the rest of the
            // lifecycle is unchanged.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "AddSubFolder");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The address rule is the same as in every other wrapper.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                // The inner try with its catch covers only the logging, the profiler start and the
                // call. The outer finally still runs after the inner catch rethrows, so behavior
                // matches the single-try wrappers.
                try {
                    this.log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
                    TorveNor.ClientsProfiler.CallingApi(__apiCall);
                    // The parent and sub-folder ids are passed in that order. Swapping them would
                    // still compile, because both are strings.
                    __client.AddSubFolder(userContext, parentFolderId, subFolderId);
                }
                catch (System.Exception ex) {
                    this.log.LogError(null, ex, "[CLIENT] [AddSubFolder] error calling");
                    throw;
                }
            }
            finally {
                // Without a result, the end line and the absence of an error line are the only
                // client-side record that the call completed.
                this.log.LogDebug(null, ("[CLIENT] [AddSubFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetFolderByParentIDAndName
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="parentFolderId">string</param>
        /// <param name="folderName">string</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            // This is the single-folder lookup by parent id and name.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The default endpoint is the same as for the other operations.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // One Folder is returned, not an array. A null from the service, if any, reaches
                // the caller unchanged.
                return __client.GetFolderByParentIDAndName(userContext, parentFolderId, folderName);
            }
            catch (System.Exception ex) {
                // Errors are logged under this operation's tag before being rethrown.
                this.log.LogError(null, ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderByParentIDAndName] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.ExistsFolderByParentIDAndName
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="parentFolderId">string</param>
        /// <param name="folderName">string</param>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            // This existence check follows the same pattern as GetFolderByParentIDAndName with
            // identical arguments.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "ExistsFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The address rule is the same as in every other wrapper.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // The result is a bool, so it is never null. Any communication failure surfaces as
                // an exception, never as false.
                return __client.ExistsFolderByParentIDAndName(userContext, parentFolderId, folderName);
            }
            catch (System.Exception ex) {
                // Because the exception is rethrown, callers must handle failure separately from a
                // false answer.
                this.log.LogError(null, ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetRootFolderByName
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="folderName">string</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            // This root-folder lookup takes only a name, with no parent id.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetRootFolderByName");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The default endpoint is the same as for the other operations.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // The folder name is sent as given. Case, trimming and empty names are left to the
                // service.
                return __client.GetRootFolderByName(userContext, folderName);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }
            finally {
                // The finally block closes out this call's timing and profiling the same way as in
                // every other wrapper.
                this.log.LogDebug(null, ("[CLIENT] [GetRootFolderByName] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetFolderByPath
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="folderPath">string</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            // This path-based lookup returns a single Folder.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderByPath");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The address rule is the same as in every other wrapper.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // The path string is forwarded without parsing or normalization on this side.
                return __client.GetFolderByPath(userContext, folderPath);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            }
            finally {
                // The end line is written whether the lookup returned or threw.
                this.log.LogDebug(null, ("[CLIENT] [GetFolderByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
        
        /// <summary>
        /// Client-side wrapper around Decisions.TaskTracking.Service.Asset.IAssetService.GetFolderForTreeByPath
        /// </summary>
        /// <returns>The call's output</returns>
        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="folderPath">string</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            // This is the tree variant of the path lookup, returning a single FolderForTree.
            string __apiCall = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderForTreeByPath");
            System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null)) {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null)) {
                // The default endpoint is the same as for the other operations.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                __url = this.Url;
            }
            Decisions.TaskTracking.Service.Asset.IAssetService __client = new AssetServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                // Only the user context and the path are sent, and the FolderForTree is returned
                // unchanged.
                return __client.GetFolderForTreeByPath(userContext, folderPath);
            }
            catch (System.Exception ex) {
                // The log line is written and the exception rethrown unchanged, as in every other
                // wrapper.
                this.log.LogError(null, ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }
            finally {
                // This final wrapper ends like all the others: duration logged, profiler entry
                // closed, channel closed.
                this.log.LogDebug(null, ("[CLIENT] [GetFolderForTreeByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__apiCall);
                CloseAssetServiceClient(__client);
            }
        }
    }
}
