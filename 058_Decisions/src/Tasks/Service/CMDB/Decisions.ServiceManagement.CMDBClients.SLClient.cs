/*
 * Wraps each remote operation of the service behind ICellPhoneService in a blocking method that
 * builds a fresh WCF proxy, makes one call on it and closes it again. Every method follows the
 * same sequence. It opens a profiler entry and resolves the binding and endpoint from the
 * instance's Binding and Url, falling back to ServiceClientFactory when either is null. It then
 * builds a CellPhoneServiceWCFClient, starts the Begin operation and immediately waits on its End
 * counterpart. Errors are logged and rethrown unchanged. The finally block logs the elapsed
 * seconds, ends the profiler entry and passes the proxy to CloseProxy. Apart from reading Binding,
 * Url and log, the methods share no state, and each call owns its proxy from construction to
 * CloseProxy.
 */
using System;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class CellPhoneServiceClient
    {
        /// <summary>
        /// Fetches global actions for the given action types and returns the array exactly as
        /// EndGetGlobalActions yields it, with no filtering, null check or conversion here. Because
        /// it is virtual, a subclass can override it, for example to avoid the network.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // The profiler entry is created before any setup so the handle exists for the finally
            // block. The interface and operation names are plain strings, so they must be updated
            // by hand if the operation is renamed.
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetGlobalActions");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            // Binding and Url are read again on every call, so changing them between calls affects
            // only later calls. A null Binding means the shared factory binding is used.
            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            // Only null triggers the fallback; an empty Url is used as it stands. The fallback
            // concatenates with no separator, so BaseUrl must already end with whatever separator
            // should precede CellPhoneService.
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            // A new proxy is built for each call and never stored, so no channel is reused across
            // calls. It is constructed before the try, so an exception thrown while building it
            // skips both the catch logging and the finally block.
            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            // The start time is taken after the proxy is built, so the logged duration covers the
            // remote round trip and error handling but not channel setup.
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
                // CallingApi is signalled just before the request goes out, which separates setup
                // time from call time in the profiler entry.
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                // Begin starts the operation with no callback and no state object, and End is
                // called at once. Under the standard asynchronous pattern, End blocks the current
                // thread until the reply or an error arrives, so the caller sees a plain
                // synchronous method. Errors reported by the service surface from End.
                IAsyncResult result = client.BeginGetGlobalActions(userContext, actionTypes, null, null);
                return client.EndGetGlobalActions(result);
            }
            catch (Exception e)
            {
                // The exception is logged with the operation name and rethrown with a bare throw,
                // which keeps the original stack trace, so callers see the communication or
                // service exception unchanged.
                log.LogError(null, e, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally
            {
                // This runs on success and on failure, so a failed call logs the error line
                // followed by this END line. Elapsed seconds are rounded to two decimals using
                // Math.Round's default round-half-to-even rule. For example, 1.23456 s logs as
                // 1.23s and 0.125 s logs as 0.12s.
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Done closes the entry opened by CreateApiCall. Because it sits in finally, every
                // call that reaches the try pairs its handle with exactly one Done.
                TorveNor.ClientsProfiler.Done(profilerHandle);
                // CloseProxy runs last, after logging and profiling, and receives the proxy
                // whatever the outcome. The return value was already computed in the try, so
                // closing cannot change it.
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Follows the same flow and takes the same inputs as GetGlobalActions, but returns the
        /// ActionHeader array from EndGetGlobalActionHeaders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetGlobalActionHeaders");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            // The same null-only fallback rules apply here and in every method below, each of
            // which resolves its own copy of the binding and address.
            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                // End must receive the IAsyncResult returned by its own Begin call on this proxy.
                // Passing a result from a different operation is not valid under the asynchronous
                // pattern.
                IAsyncResult result = client.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
                return client.EndGetGlobalActionHeaders(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Sends both folder ids to the AddSubFolder operation and returns nothing. Success means
        /// EndAddSubFolder returned without throwing; any error propagates after being logged.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "AddSubFolder");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                // parentFolderId comes before subFolderId. Both are strings, so swapping them
                // would still compile and would send the ids in the wrong roles.
                IAsyncResult result = client.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
                client.EndAddSubFolder(result);
                // The explicit return leaves the try, and the finally block still logs, ends the
                // profiler entry and closes the proxy.
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Looks up a folder by parent id and name and returns whatever
        /// EndGetFolderByParentIDAndName yields. This wrapper adds no handling of its own for a
        /// folder that is not found.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                IAsyncResult result = client.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return client.EndGetFolderByParentIDAndName(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Returns the remote yes/no answer for the same parent id and name pair that
        /// GetFolderByParentIDAndName takes. Calling this and then the getter costs two separate
        /// proxies and two round trips.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "ExistsFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                IAsyncResult result = client.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return client.EndExistsFolderByParentIDAndName(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Takes only a name and no parent id, so folderName alone is sent to the root-folder
        /// lookup.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetRootFolderByName");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                IAsyncResult result = client.BeginGetRootFolderByName(userContext, folderName, null, null);
                return client.EndGetRootFolderByName(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Passes folderPath through untouched. No trimming, splitting or validation happens in
        /// this client, so the accepted path format is set by the remote operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFolderByPath");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                IAsyncResult result = client.BeginGetFolderByPath(userContext, folderPath, null, null);
                return client.EndGetFolderByPath(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Takes the same input as GetFolderByPath, but calls a different operation and returns a
        /// FolderForTree instead of a Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFolderForTreeByPath");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                IAsyncResult result = client.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
                return client.EndGetFolderForTreeByPath(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Looks up the tree-shaped result by folder id instead of by path; otherwise it matches
        /// GetFolderForTreeByPath.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFolderForTreeById");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                IAsyncResult result = client.BeginGetFolderForTreeById(userContext, folderId, null, null);
                return client.EndGetFolderForTreeById(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// This wrapper adds no permission check of its own. It returns the result of
        /// EndGetFolderByPathIfHaveAccess unchanged, so any access condition is applied by the
        /// remote operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFolderByPathIfHaveAccess");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                IAsyncResult result = client.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
                return client.EndGetFolderByPathIfHaveAccess(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Returns the remote boolean as it is. When the call itself fails, the caller gets the
        /// rethrown exception rather than false.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "VerifyFolderPathExistsAndHaveAccess");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                IAsyncResult result = client.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
                return client.EndVerifyFolderPathExistsAndHaveAccess(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Forwards folderId and the FolderPermission value in the order
        /// BeginVerifyIHavePermissionToFolder declares them, and returns its boolean result
        /// unchanged.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "VerifyIHavePermissionToFolder");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                // Like the other requests, this sends userContext first. The permission value
                // travels as the typed FolderPermission, with no conversion here.
                IAsyncResult result = client.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
                return client.EndVerifyIHavePermissionToFolder(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Returns the SubFolderData array exactly as received. No null-to-empty conversion takes
        /// place, so callers see whatever the End call produced.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFoldersByPath");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                IAsyncResult result = client.BeginGetFoldersByPath(userContext, path, null, null);
                return client.EndGetFoldersByPath(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Sends a caller-chosen folder id, name and behaviour type string, and returns the string
        /// from EndCreateRootFolder. This wrapper neither generates nor checks folderId.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "CreateRootFolder");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                // folderBehaviorType is passed as a raw string, so no value is checked before the
                // request is sent.
                IAsyncResult result = client.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
                return client.EndCreateRootFolder(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Works like CreateRootFolder with parentFolderId added last. Every parameter except the
        /// context is a string, so the argument order below must match BeginCreateSubFolder
        /// exactly; a swap would still compile.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "CreateSubFolder");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                IAsyncResult result = client.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
                return client.EndCreateSubFolder(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Grants a FolderPermission to an account on a folder. The method is void, so finishing
        /// without an exception is the only success signal.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "AddAccountPermission");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                // accountId sits between folderId and permissionType. Both ids are strings, so
                // swapping them compiles without warning.
                IAsyncResult result = client.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                client.EndAddAccountPermission(result);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Works like AddAccountPermission, with the same argument order and groupId in place of
        /// accountId. It also reports success only by returning without an exception.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            var profilerHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "AddGroupPermission");
            System.ServiceModel.Channels.Binding sLBinding;
            string endpointAddress;

            if (Binding == null) sLBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else sLBinding = Binding;
            if (Url == null) endpointAddress = TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
            else endpointAddress = Url;

            ICellPhoneService client = new CellPhoneServiceWCFClient(sLBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerHandle);
                IAsyncResult result = client.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                client.EndAddGroupPermission(result);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerHandle);
                // As in every method here, the proxy is handed to CloseProxy after the END log
                // line and the profiler Done call.
                CloseProxy(client);
            }
        }
    }
}
