/*
 * Wraps folder, permission and action-header operations of the asset service as blocking client
 * methods, each making exactly one remote WCF call. Every method first chooses a binding and an
 * endpoint address. The instance's Binding and Url are used when set, and ServiceClientFactory's
 * static defaults are used otherwise. It then creates a fresh AssetServiceWCFClient for that
 * single call and runs the Begin/End pair back to back, so the caller waits for the reply. Around
 * the call, each method registers it with ClientsProfiler, writes debug and error logs tagged with
 * the operation name, and rethrows any exception unchanged.
 */
using System;
using TorveNor.SL;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace Decisions.TaskTracking.Service.Asset {
    public partial class AssetServiceClient {
        /// <summary>
        /// Fetches action headers for the given action types in one round trip. The array from
        /// EndGetGlobalActionHeaders is returned as received, with nothing filtered or reordered
        /// here. The method is virtual, so a derived client can replace this single operation while
        /// inheriting the rest.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // The profiler id is keyed by the service interface name and the operation name. That
            // same id is handed to CallingApi and later to Done, so these three calls form a pair
            // that must stay together for every invocation.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetGlobalActionHeaders");
            System.ServiceModel.Channels.Binding binding;
            // A binding set on this instance wins. The static ServiceClientFactory default is used
            // only when it is null, so one client object can use a different transport without
            // affecting others that rely on the default.
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            // Url follows the same rule as Binding: a non-null instance value is used verbatim,
            // and no suffix is appended to it.
            if ((Url != null)) {
                url = Url;
            }
            else {
                // This is plain string concatenation with no separator added. A BaseUrl of "x/"
                // gives "x/AssetService", while "x" gives "xAssetService", so the base must
                // already end with whatever delimiter the service path needs.
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            // A new WCF client is built on each call, so a change to Binding or Url takes effect
            // on the next call and no channel object is shared between callers. Anything thrown
            // while building the endpoint happens before the try, so it bypasses both the error
            // log and the profiler's Done.
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken after the client is constructed, so the duration logged in
            // the finally block covers the remote call rather than endpoint setup.
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                // Each log line carries the operation name as a bracketed literal, so the start,
                // error and end lines of one call can be matched by tag. These literals must be
                // edited by hand if the method is renamed.
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // Begin starts the asynchronous operation with no callback and no state object.
                // Calling End immediately afterwards blocks until the reply or a fault arrives,
                // which makes the pair behave as a synchronous call.
                var task = client.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
                return client.EndGetGlobalActionHeaders(task);
            }            catch (System.Exception e) {
                // The exception is logged with the object attached. The bare throw then rethrows
                // that same exception with its original stack trace, so callers see service
                // faults, timeouts and communication errors exactly as WCF raised them.
                log.LogError(null, e, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            }            finally {
                // This runs on both success and failure. Elapsed seconds are rounded to two
                // decimals, so a call taking 0.4567 seconds is logged as "0.46s". The number is
                // formatted with the current culture when it is concatenated into the message.
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                // Done sits in the finally block, so every call that entered the try is closed in
                // the profiler whether it returned or threw.
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Attaches an existing folder, identified by subFolderId, under parentFolderId. Nothing is
        /// returned, so the only sign of success is EndAddSubFolder completing without an
        /// exception. Both ids are forwarded as given, with no null or empty checks on this side.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AddSubFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // Parent id goes before child id. Both are strings, so swapping them would still
                // compile and send the reverse relation.
                var task = client.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
                client.EndAddSubFolder(task);
                // The explicit return still passes through the finally block, so the duration log
                // and Done run before control leaves the method.
                return;
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Looks up one folder by its parent id and its name in a single request. The Folder from
        /// EndGetFolderByParentIDAndName is returned exactly as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // Arguments reach Begin in parameter order, parent id before name. Both are
                // strings, so a mix-up would compile silently.
                var task = client.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return client.EndGetFolderByParentIDAndName(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Uses the same key as GetFolderByParentIDAndName but returns only a bool. A caller that
        /// needs the folder itself afterwards pays for a second round trip.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "ExistsFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                var task = client.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                // A false result and a failed call are different outcomes. Transport or service
                // errors never turn into false here, because the catch below rethrows them.
                return client.EndExistsFolderByParentIDAndName(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Resolves a folder from its name alone. Unlike the parent-scoped lookups, no parent id is
        /// sent, only the context and the name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetRootFolderByName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                var task = client.BeginGetRootFolderByName(userContext, folderName, null, null);
                return client.EndGetRootFolderByName(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Sends the whole path as one string in a single request. Nothing here splits, trims or
        /// normalizes it, so separators and casing reach the service exactly as the caller wrote
        /// them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The path is the only argument besides the context, followed by the null callback
                // and state that every Begin call in this class passes.
                var task = client.BeginGetFolderByPath(userContext, folderPath, null, null);
                return client.EndGetFolderByPath(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Performs the same path-based lookup as GetFolderByPath but returns the FolderForTree
        /// type. The two are separate service operations, each with its own profiler entry and log
        /// tag.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderForTreeByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            // The endpoint resolution above is repeated verbatim in every method of this class. A
            // change to the fallback rules has to be applied to each of them, or the operations
            // will end up pointing at different places.
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                var task = client.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
                return client.EndGetFolderForTreeByPath(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Id-keyed counterpart of GetFolderForTreeByPath. The folder id goes out as a single
        /// string, and the FolderForTree from End is returned unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderForTreeById");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                var task = client.BeginGetFolderForTreeById(userContext, folderId, null, null);
                return client.EndGetFolderForTreeById(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Path lookup whose name ties it to the caller's access. The only identity sent is
        /// userContext, and no permission value is passed, unlike VerifyIHavePermissionToFolder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderByPathIfHaveAccess");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                var task = client.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
                // The Folder from End is returned as received. If the call fails, the exception
                // takes the same log-and-rethrow path as every other method here.
                return client.EndGetFolderByPathIfHaveAccess(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Returns a bool for a path check combined with access. It sends only the context and the
        /// path, so it cannot ask about a specific permission level.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "VerifyFolderPathExistsAndHaveAccess");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                var task = client.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
                // A false answer is a normal return value. Only failures of the call itself reach
                // the catch below.
                return client.EndVerifyFolderPathExistsAndHaveAccess(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Tests one caller-chosen FolderPermission value against a folder id for the user in
        /// userContext. Unlike the path-based checks, this one addresses the folder by id and names
        /// the permission explicitly.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "VerifyIHavePermissionToFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The permission enum is passed straight through to Begin. Whatever value the
                // caller supplies is what the service receives.
                var task = client.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
                return client.EndVerifyIHavePermissionToFolder(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Returns an array of SubFolderData for a path rather than a single folder. The argument
        /// here is named path, but it is forwarded exactly as folderPath is in the other path
        /// methods.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFoldersByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                var task = client.BeginGetFoldersByPath(userContext, path, null, null);
                return client.EndGetFoldersByPath(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Creates a top-level folder from a caller-supplied id, name and behavior type given as a
        /// string. The string from EndCreateRootFolder is returned unchanged. The behavior type is
        /// not checked against any list on this side.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateRootFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // Begin takes folderId, name and folderBehaviorType in that order, then null
                // callback and state. All three are strings, so their order is not protected by
                // the compiler.
                var task = client.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
                return client.EndCreateRootFolder(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Takes the same inputs as CreateRootFolder plus parentFolderId, which is sent last. Since
        /// folderId and parentFolderId are both strings, exchanging them would compile and create
        /// the folder under the wrong parent.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateSubFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                var task = client.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
                // The string result is returned as received. No check is made here that it matches
                // the folderId that was sent.
                return client.EndCreateSubFolder(task);
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Grants a FolderPermission to an account on a folder. It is void, so completing without
        /// an exception is the only confirmation the caller gets.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AddAccountPermission");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                var task = client.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                // End is still called even though nothing is returned. It waits for completion and
                // surfaces any fault, which the catch then logs and rethrows.
                client.EndAddAccountPermission(task);
                return;
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Group counterpart of AddAccountPermission, differing only in sending groupId. The
        /// separate profiler name and log tag keep account and group grants distinguishable in
        /// traces.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AddGroupPermission");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                var task = client.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                client.EndAddGroupPermission(task);
                return;
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }            finally {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Removes an account's permission on a folder. Unlike AddAccountPermission, no
        /// FolderPermission value is sent, only the folder id and the account id.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "RevokeAccountPermission");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding != null)) {
                binding = Binding;
            }
            else {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((Url != null)) {
                url = Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var apiCallDetails_StartDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                var task = client.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
                client.EndRevokeAccountPermission(task);
                return;
            }            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            }            finally {
                // As in every method, the duration log and Done run last, after the success return
                // or the rethrow.
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - apiCallDetails_StartDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
    }
}
