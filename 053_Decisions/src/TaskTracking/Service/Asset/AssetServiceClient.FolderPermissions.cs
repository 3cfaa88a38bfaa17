/*
 * Forwards each folder and permission operation of IAssetService to a remote service, using a new
 * AssetServiceWCFClient for every call, and returns the remote result unchanged. Every wrapper
 * follows the same steps: it registers a profiler entry, picks the binding and endpoint from this
 * instance or from the ServiceClientFactory defaults, logs the start, tells the profiler the call
 * is in flight, and invokes the remote operation. A finally block then logs the elapsed seconds,
 * marks the profiler entry done and closes the inner client. Failures are logged with the
 * exception and rethrown as they are. The shared state the wrappers read is this instance's
 * Binding, Url and log, plus the static ClientsProfiler and ServiceClientFactory.
 */
#pragma warning disable 1591

using System;

namespace Decisions.TaskTracking.Service.Asset {
    
    
    /// <summary>
    /// Client side logging module for AssetService
    /// </summary>
    public partial class AssetServiceClient {
        
        /// <summary>
        /// Serviec API GetFolderForTreeById
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // The profiler entry is created before the try block, so apiCallID stays in scope for
            // the finally block. CreateApiCall gets the contract's full interface name and the
            // operation name, a pair each wrapper below repeats with its own operation name.
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderForTreeById");

            // A Binding set on this instance wins. When it is null, the shared
            // ServiceClientFactory.Binding is used, so changing the factory default affects every
            // call made while this instance's Binding is null.
            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            // The fallback URL is built by plain concatenation with no separator: a BaseUrl of
            // "X/" gives "X/AssetService", "X" gives "XAssetService", and a null BaseUrl gives
            // just "AssetService". A non-null Url is used verbatim, with nothing appended.
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            // A new WCF client is built for every call and is never cached. It is created before
            // the try block, so an exception thrown while building it propagates directly, without
            // the error log, the END log, Done or the close below.
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            // The start time is taken after the client is built and is read again before Done and
            // the close. The reported seconds therefore cover the start log, the profiler notice
            // and the remote call, but not building or closing the client.
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                // The "[CLIENT]" and operation-name tags repeat in the error and END messages, so
                // the log lines of one call can be matched by their text.
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
                // CallingApi is sent just before the invocation. The profiler sees CreateApiCall,
                // then CallingApi, then Done in the finally block.
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // The result is returned straight from the inner client, with no check or
                // conversion. A return inside try still runs the finally block, so the END log,
                // Done and the close all happen after the value is obtained and before the caller
                // receives it.
                return innerClient.GetFolderForTreeById(userContext, folderId);
            }
            catch (Exception e) {
                // Any exception raised by the start log, the profiler notice or the remote call is
                // logged here together with the exception object before being passed on.
                log.LogError(null, e, "[CLIENT] [GetFolderForTreeById] error calling");
                // The bare throw keeps the original exception object and its stack trace, so
                // callers can still catch the specific exception type the channel or service
                // raised.
                throw;
            }
            finally {
                // Elapsed time is rounded to two decimals with Math.Round's default
                // round-half-to-even rule: 1.23456 s prints as "1.23s" and an exact 0.125 s prints
                // as "0.12s". Concatenation formats the double with the current culture, so the
                // decimal separator can differ between machines.
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                // Done runs whether the call returned or threw, closing the profiler entry opened
                // by CreateApiCall for this apiCallID.
                TorveNor.ClientsProfiler.Done(apiCallID);
                // Closing is the last step, so the END log and Done are already recorded if
                // closing throws. An exception from here would replace one already propagating out
                // of the try block.
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API GetFolderByPathIfHaveAccess
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            // Each wrapper registers under its own operation name, so profiler data for this
            // method stays separate from GetFolderForTreeById even though the two bodies are
            // otherwise identical.
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderByPathIfHaveAccess");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // folderPath is forwarded as given: nothing on this side trims it, normalises it
                // or checks it for null. Any rules about path format are applied by the remote
                // implementation.
                return innerClient.GetFolderByPathIfHaveAccess(userContext, folderPath);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API VerifyFolderPathExistsAndHaveAccess
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "VerifyFolderPathExistsAndHaveAccess");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // The bool comes straight from the service, and an exception is not turned into
                // false here. Callers must handle a failed call separately from a negative answer.
                return innerClient.VerifyFolderPathExistsAndHaveAccess(userContext, folderPath);
            }
            catch (Exception e) {
                // A failed check shows up twice: once as this error log line and once as the
                // rethrown exception the caller receives.
                log.LogError(null, e, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API VerifyIHavePermissionToFolder
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "VerifyIHavePermissionToFolder");

            // Binding and Url are read on every call. Changing them on this instance between calls
            // redirects later calls without rebuilding anything.
            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // The FolderPermission value is passed through untouched. This wrapper neither
                // compares nor combines permissions, so whether the user holds it is decided
                // entirely by the service.
                return innerClient.VerifyIHavePermissionToFolder(userContext, folderId, permission);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API GetFoldersByPath
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFoldersByPath");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // The SubFolderData array is returned exactly as the service produced it. Nothing
                // here replaces a null result with an empty array, so callers should handle both.
                return innerClient.GetFoldersByPath(userContext, path);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API CreateRootFolder
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            // No retry happens in this wrapper. A failure is logged once and rethrown, and the
            // caller decides whether to call CreateRootFolder again.
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateRootFolder");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            // The inner client is a local variable, so concurrent calls on the same
            // AssetServiceClient each build their own client. Only Binding, Url and log are read
            // from the shared instance.
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // folderId, name and folderBehaviorType are forwarded in this order. The returned
                // string is whatever the service sends back, and nothing here compares it with
                // folderId.
                return innerClient.CreateRootFolder(userContext, folderId, name, folderBehaviorType);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API CreateSubFolder
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateSubFolder");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // parentFolderId is the last argument, after folderBehaviorType. Swapping it with
                // folderId, or with any other string argument, would still compile because all
                // four are plain strings.
                return innerClient.CreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API AddAccountPermission
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AddAccountPermission");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // Nothing is returned, so finishing without an exception is the only sign that the
                // remote operation completed.
                innerClient.AddAccountPermission(userContext, folderId, accountId, permissionType);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }
            finally {
                // For this void call, the END line without a preceding error line is the only log
                // record that the call succeeded.
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API AddGroupPermission
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AddGroupPermission");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // This differs from AddAccountPermission only in passing groupId where that method
                // passes accountId. Both are strings, so an account id passed here would still
                // compile.
                innerClient.AddGroupPermission(userContext, folderId, groupId, permissionType);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API RevokeAccountPermission
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "RevokeAccountPermission");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // Unlike the add and set calls, no FolderPermission is sent: only the folder id
                // and account id reach the service.
                innerClient.RevokeAccountPermission(userContext, folderId, accountId);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API RevokeGroupPermission
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "RevokeGroupPermission");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // This is the group counterpart of RevokeAccountPermission, again sending only two
                // ids and no permission value.
                innerClient.RevokeGroupPermission(userContext, folderId, groupId);
            }
            catch (Exception e) {
                // The catch logs before rethrowing, so even a caller that catches and ignores the
                // exception leaves this error line in the log.
                log.LogError(null, e, "[CLIENT] [RevokeGroupPermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API SetAccountPermission
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetAccountPermission");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // This takes the same arguments as AddAccountPermission but invokes a separate
                // remote operation. The wrapper does no reconciliation between the two, so any
                // difference in effect comes from the service.
                innerClient.SetAccountPermission(userContext, folderId, accountId, permissionType);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [SetAccountPermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API SetGroupPermission
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetGroupPermission");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // This is the group form of SetAccountPermission, with groupId forwarded in the
                // position where that method passes accountId.
                innerClient.SetGroupPermission(userContext, folderId, groupId, permissionType);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [SetGroupPermission] error calling");
                throw;
            }
            finally {
                // The END line is written even when the call failed, so a failed call leaves an
                // error line followed by an END line with its elapsed time.
                log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API GetAccountPermission
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAccountPermission");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // The FolderPermission value is handed to the caller exactly as received, with no
                // mapping or defaulting on this side.
                return innerClient.GetAccountPermission(userContext, folderId, accountId);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAccountPermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API GetAccountEffectivePermission
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAccountEffectivePermission");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // This uses the same arguments as GetAccountPermission but a different remote
                // operation. Any difference between the two results is computed by the service,
                // not by this wrapper.
                return innerClient.GetAccountEffectivePermission(userContext, folderId, accountId);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAccountEffectivePermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                // The inner client belongs only to this call. The AssetServiceClient instance
                // keeps no channel between calls and can be used again after this one finishes or
                // fails.
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API GetGroupPermission
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetGroupPermission");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // This is the group form of GetAccountPermission: the folder id and group id are
                // forwarded, and the service's FolderPermission is returned unchanged.
                return innerClient.GetGroupPermission(userContext, folderId, groupId);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetGroupPermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API GetGroupEffectivePermission
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetGroupEffectivePermission");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // This is paired with GetGroupPermission in the same way
                // GetAccountEffectivePermission is paired with GetAccountPermission: same
                // arguments, different remote operation.
                return innerClient.GetGroupEffectivePermission(userContext, folderId, groupId);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetGroupEffectivePermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API GetAllUsersWithAccess
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllUsersWithAccess");

            // When both Url and Binding are null, the call relies entirely on
            // ServiceClientFactory. A null BaseUrl there still yields the bare "AssetService"
            // endpoint string shown above.
            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // This returns full Account objects for the folder and permission.
                // GetAllUsersIDsWithAccess takes the same arguments and returns only string ids.
                return innerClient.GetAllUsersWithAccess(userContext, folderId, permission);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllUsersWithAccess] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseAssetServiceClient(innerClient);
            }
        }

        /// <summary>
        /// Serviec API GetAllUsersIDsWithAccess
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllUsersIDsWithAccess");

            System.ServiceModel.Channels.Binding inBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string inUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
            Decisions.TaskTracking.Service.Asset.IAssetService innerClient = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(inBinding, new System.ServiceModel.EndpointAddress(inUrl));
            DateTime requestStarted = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                // The string array is passed back unchanged: nothing here removes duplicates,
                // sorts the ids or replaces a null result.
                return innerClient.GetAllUsersIDsWithAccess(userContext, folderId, permission);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStarted).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                // As in every wrapper, the inner client is handed to CloseAssetServiceClient only
                // after the END log and Done, whether the call returned or threw.
                CloseAssetServiceClient(innerClient);
            }
        }
    }

}

#pragma warning restore 1591
