/*
 * Wraps each operation of the remote IFixtureService contract in a blocking call with logging,
 * profiling and per-call channel cleanup. Every public method follows the same sequence: register
 * a profiler key, pick a binding and endpoint, build a new FixtureServiceWCFClient, start the
 * Begin half of the operation and wait on its End half. The binding and endpoint are the
 * instance's Binding and Url members when they are set, and the ServiceClientFactory defaults
 * otherwise. Failures are logged and rethrown unchanged. A finally block then logs elapsed
 * seconds, marks the profiler key done and hands the client to CloseClient. No channel is shared
 * between calls; the only state read across methods is Binding, Url and log.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class FixtureServiceClient
    {
        #region IFixtureService Members

        /// <summary>
        /// Fetches global action headers for the given action types and returns the service's array
        /// directly, so a null or empty reply reaches the caller as is. The other methods repeat
        /// this exact flow; besides parameters and return type, only the profiler name, the log
        /// tags and the Begin/End pair change.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // The key names the contract and the operation and links the CallingApi and Done calls
            // below. It is created before the try, so an exception here propagates without the
            // error log and without the finally block running.
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetGlobalActionHeaders");

            // A null Binding member falls back to the factory-wide binding. The choice is made on
            // every call, so changing Binding affects later calls, not one already under way.
            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            // This is plain string concatenation with no separator: a BaseUrl of "x/" yields
            // "x/FixtureService", while "x" would yield "xFixtureService". A non-null Url is used
            // exactly as given, without the service name appended.
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            // A new proxy per call means no channel state carries over between operations. This
            // line is outside the try, so a failure here (for instance EndpointAddress rejecting a
            // malformed address) skips the error log, Done and CloseClient.
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            // The timestamp is taken after the client is built. The logged duration therefore
            // covers the debug log, the profiler notification and the remote round trip, but
            // neither client construction nor the CloseClient that follows the timing log.
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
                // CallingApi is signalled only once the channel exists, immediately before the
                // request goes out; Done in the finally block pairs with it on every path through
                // the try.
                TorveNor.ClientsProfiler.CallingApi(key);
                // With a null callback and null state, nothing is notified on completion, so the
                // result can only be obtained through the End call on the next line.
                IAsyncResult result = _client.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
                // End blocks the current thread until the reply arrives and raises any fault or
                // communication error here. The method therefore behaves synchronously even though
                // it uses the Begin/End pattern.
                return _client.EndGetGlobalActionHeaders(result);
            }
            catch (Exception ex)
            {
                // The operation name in the tag tells failures of individual operations apart in
                // the log, and the exception object itself goes to the logger with its details.
                log.LogError(null, ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the same exception type the proxy raised rather than a wrapper.
                throw;
            }
            finally
            {
                // Logs elapsed seconds rounded to two places; for example, 1.237 s logs as
                // "1.24s". Math.Round uses round-half-to-even by default. This runs after a return
                // and after a rethrow alike.
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CreateApiCall, whether the call returned or
                // threw.
                TorveNor.ClientsProfiler.Done(key);
                // Runs last, so the proxy is released only after timing and profiling are
                // recorded; every exit from the try reaches this line.
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// This is a void operation, but the End call is still made so that server faults surface
        /// as exceptions. parentFolderId and subFolderId reach the Begin call in the same order as
        /// the wrapper's parameters.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "AddSubFolder");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
                // Calling End with no result to keep is what waits for completion; without it, the
                // method could return before the operation finished.
                _client.EndAddSubFolder(result);
                // The explicit return still passes through finally, so the timing log, Done and
                // CloseClient run exactly as in the value-returning methods.
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// The Folder from EndGetFolderByParentIDAndName is returned without any check, so a null
        /// reply reaches the caller as null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderByParentIDAndName");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                // The argument order userContext, parentFolderId, folderName mirrors the wrapper's
                // signature. Swapping the two strings would still compile, so keep them aligned
                // when editing.
                IAsyncResult result = _client.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return _client.EndGetFolderByParentIDAndName(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// The bool is forwarded exactly as returned. A transport failure throws instead of
        /// producing false, so a false result always comes from the service itself.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "ExistsFolderByParentIDAndName");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return _client.EndExistsFolderByParentIDAndName(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// Looks up by folderName alone, with no parent ID, and returns the reply directly.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetRootFolderByName");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                // Only two operation arguments come before the null callback and null state here.
                IAsyncResult result = _client.BeginGetRootFolderByName(userContext, folderName, null, null);
                return _client.EndGetRootFolderByName(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// The path string goes to the service untouched. No trimming, normalising or null check
        /// happens in this wrapper, so any validation is done by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderByPath");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginGetFolderByPath(userContext, folderPath, null, null);
                return _client.EndGetFolderByPath(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// Returns a FolderForTree rather than a Folder, looked up by path; otherwise the flow
        /// matches GetFolderByPath.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderForTreeByPath");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
                return _client.EndGetFolderForTreeByPath(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// Produces the same FolderForTree result type as GetFolderForTreeByPath, but looks the
        /// folder up by folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderForTreeById");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginGetFolderForTreeById(userContext, folderId, null, null);
                return _client.EndGetFolderForTreeById(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// The result comes straight from the End call; any access check is made by the service,
        /// not by this wrapper.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderByPathIfHaveAccess");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
                return _client.EndGetFolderByPathIfHaveAccess(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// Returns the service's bool. As with every method here, only a thrown exception signals
        /// that the call itself failed.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "VerifyFolderPathExistsAndHaveAccess");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
                return _client.EndVerifyFolderPathExistsAndHaveAccess(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// The FolderPermission value is passed unchanged to the Begin call, right after folderId.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "VerifyIHavePermissionToFolder");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
                return _client.EndVerifyIHavePermissionToFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// The SubFolderData array is returned as received, so callers should handle a null or
        /// empty array if the reply carries one.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFoldersByPath");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginGetFoldersByPath(userContext, path, null, null);
                return _client.EndGetFoldersByPath(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// The string the service returns is passed back. folderId, name and folderBehaviorType are
        /// sent in that order, matching the wrapper's parameters.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "CreateRootFolder");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
                return _client.EndCreateRootFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// Takes the same arguments as CreateRootFolder plus parentFolderId, which comes last in
        /// both the wrapper signature and the Begin call.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "CreateSubFolder");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                // Five operation arguments precede the null callback and state; adding or
                // reordering a parameter must be done in both places.
                IAsyncResult result = _client.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
                return _client.EndCreateSubFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// Void like AddSubFolder: success means the method returns normally, and failure means the
        /// rethrown exception.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "AddAccountPermission");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                _client.EndAddAccountPermission(result);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// Mirrors AddAccountPermission, with groupId in place of accountId in the same argument
        /// position.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "AddGroupPermission");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                _client.EndAddGroupPermission(result);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseClient(_client);
            }
        }
        
        /// <summary>
        /// Takes no permission value, only folderId and accountId. Because it is void, completion
        /// is awaited through EndRevokeAccountPermission.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "RevokeAccountPermission");

            System.ServiceModel.Channels.Binding b = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string u = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
            IFixtureService _client = new FixtureServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                IAsyncResult result = _client.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
                _client.EndRevokeAccountPermission(result);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                // Reached after a normal return and after a rethrow, releasing this operation's
                // proxy the same way as every other method.
                CloseClient(_client);
            }
        }
        #endregion
    }
}
