/*
 * Synchronous client wrappers for the remote IFurnitureService contract: each public method turns
 * one call into a fresh WCF channel and an asynchronous Begin/End pair that is waited on at once,
 * with bookkeeping around it. Every method resolves its binding and endpoint from the class's
 * Binding and Url members, falling back to ServiceClientFactory defaults when they are null, then
 * opens a FurnitureServiceWCFClient used for that single call only. The profiler key from
 * CreateApiCall is marked with CallingApi before the remote call and with Done afterwards, while
 * the shared log records start, failure and elapsed time. Channels are released through
 * CloseWcfClient in a finally block, and failures are logged and rethrown unchanged.
 */
using System;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class FurnitureServiceClient
    {
        /// <summary>
        /// Fetches action headers for the given action types; userContext and actionTypes go to the
        /// service as passed, and the array from EndGetGlobalActionHeaders is returned directly
        /// with no processing on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // The key names this interface and operation for ClientsProfiler; the same key is
            // handed to CallingApi before the remote call and to Done in the finally block, so
            // those two steps refer to one recorded call.
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetGlobalActionHeaders");

            System.ServiceModel.Channels.Binding localBinding;
            // An explicitly set Binding wins; only when it is null does the call fall back to the
            // factory default. The choice is read into a local, so the rest of this call uses one
            // value even if the member changes meanwhile.
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            // With a null Url the endpoint is built by appending the service name directly to the
            // factory's BaseUrl, with no separator added: a base ending in a slash gets
            // FurnitureService as a new last segment, while a base without the slash has the name
            // fused onto its last segment.
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            // A new channel is built on every call rather than cached. It is created before the
            // try block, so an exception here skips the error log, the timing log,
            // ClientsProfiler.Done and CloseWcfClient.
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            // The clock starts once the channel exists, so the elapsed time logged later covers
            // logging, profiler bookkeeping and the remote round trip, but not channel
            // construction.
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // Null callback and null state: nothing runs on completion, and the End call on
                // the next line blocks this thread until the reply or fault arrives, which makes
                // the method synchronous for its caller.
                var asyncResult = channel.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
                // End returns the service's result or rethrows the fault raised by the operation,
                // which then passes through the catch block below; there is no retry, so a failure
                // surfaces after one attempt.
                return channel.EndGetGlobalActionHeaders(asyncResult);
            }
            catch(Exception __e)
            {
                // The exception is only logged here; the bare throw keeps the original exception
                // object and stack trace, so callers see the same failure the channel reported.
                log.LogError(null, __e, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            }
            finally
            {
                // Runs on success and failure alike; the elapsed time is rounded to two decimals,
                // so 1.2345 seconds is written as 1.23s. It is logged before the channel is
                // closed, so close time is not included.
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                // Placed in finally so every call that entered the try block is closed off in the
                // profiler, whether it returned or threw.
                TorveNor.ClientsProfiler.Done(key);
                // Closing comes last so the channel stays open through End and the logging; each
                // call closes exactly the channel it created.
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Sends a parent folder id and a sub folder id to the service and returns nothing; success
        /// is shown only by the absence of an exception.
        /// </summary>
        public virtual void AddSubFolder( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String subFolderId)
        {
            // The operation name given to CreateApiCall must match this method, otherwise the
            // profiler would record the call under another operation.
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "AddSubFolder");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            // Same per-call channel pattern as the other wrappers; a caller adding many sub
            // folders in a loop pays for one channel creation and one close per item.
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                var asyncResult = channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
                // The void End call is still required: it waits for the operation to finish and
                // surfaces any fault. Without it, failures would go unnoticed and the finally
                // block would close the channel while the request could still be running.
                channel.EndAddSubFolder(asyncResult);
                
            }
            catch(Exception __e)
            {
                // The message names AddSubFolder so an error line can be matched to this
                // operation; the exception itself goes to the logger as its own argument.
                log.LogError(null, __e, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Looks up a Folder by parent id and name; both strings are forwarded without checks, so
        /// null or empty values are left to the service to accept or reject.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderName)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderByParentIDAndName");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            // Url is resolved on each call, so assigning it between calls redirects later calls
            // without creating a new client object.
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // Arguments reach BeginGetFolderByParentIDAndName in the same order as this
                // method's parameters, followed by the null callback and state the Begin/End
                // pattern expects.
                var asyncResult = channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return channel.EndGetFolderByParentIDAndName(asyncResult);
            }
            catch(Exception __e)
            {
                log.LogError(null, __e, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                // The [END] line carries only the operation name and duration; arguments and
                // results are not logged.
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Takes the same inputs as GetFolderByParentIDAndName but returns the service's bool
        /// instead of a Folder.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderName)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "ExistsFolderByParentIDAndName");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            // Channels are not shared between the lookup and existence wrappers; calling both
            // costs two channel creations and two round trips.
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                var asyncResult = channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                // The bool comes straight from EndExistsFolderByParentIDAndName; a failed call
                // throws rather than returning false, so callers must handle exceptions separately
                // from a false answer.
                return channel.EndExistsFolderByParentIDAndName(asyncResult);
            }
            catch(Exception __e)
            {
                log.LogError(null, __e, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Unlike the parent-id lookups, only a folder name goes to the service, with no parent id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderName)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetRootFolderByName");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // Only userContext and folderName are sent; any choice among folders with the same
                // name is made by the service, not here.
                var asyncResult = channel.BeginGetRootFolderByName(userContext, folderName, null, null);
                return channel.EndGetRootFolderByName(asyncResult);
            }
            catch(Exception __e)
            {
                // Rethrown after logging, so a caller that treats a missing root folder as normal
                // still has to catch whatever the service raises.
                log.LogError(null, __e, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Passes the path string through untouched; splitting, trimming or normalising separators
        /// is left to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderByPath");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // The path goes to the service as a single argument, so a path-based lookup is one
                // round trip regardless of depth.
                var asyncResult = channel.BeginGetFolderByPath(userContext, folderPath, null, null);
                return channel.EndGetFolderByPath(asyncResult);
            }
            catch(Exception __e)
            {
                log.LogError(null, __e, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            }
            finally
            {
                // Timing is logged even when the lookup throws, so failed calls also show how long
                // they took.
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Takes the same path input as GetFolderByPath but returns a FolderForTree, the type
        /// produced by EndGetFolderForTreeByPath.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderForTreeByPath");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            // The endpoint is the same FurnitureService address as the other wrappers; only the
            // operation invoked on the channel differs.
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                var asyncResult = channel.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
                // The FolderForTree from the service is returned as received; nothing here fills
                // in or checks its contents.
                return channel.EndGetFolderForTreeByPath(asyncResult);
            }
            catch(Exception __e)
            {
                log.LogError(null, __e, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Id-based variant of GetFolderForTreeByPath: a folder id is sent instead of a path, and
        /// the same FolderForTree type comes back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderForTreeById");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // folderId is forwarded as is; a null or unknown id produces whatever result or
                // fault the service gives.
                var asyncResult = channel.BeginGetFolderForTreeById(userContext, folderId, null, null);
                return channel.EndGetFolderForTreeById(asyncResult);
            }
            catch(Exception __e)
            {
                // Failures are logged under GetFolderForTreeById, which keeps them apart from the
                // path-based variant in the log.
                log.LogError(null, __e, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Path lookup that sends the same arguments as GetFolderByPath but calls the service's
        /// GetFolderByPathIfHaveAccess operation; how access is judged is decided by the service,
        /// since this method only forwards userContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderByPathIfHaveAccess");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // userContext is the only identity sent with the call, so the answer depends on
                // the context the caller passes in.
                var asyncResult = channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
                return channel.EndGetFolderByPathIfHaveAccess(asyncResult);
            }
            catch(Exception __e)
            {
                log.LogError(null, __e, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                // The channel is closed here whether the lookup returned a folder, returned
                // nothing or threw.
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Returns the service's bool for a folder path; a service fault is rethrown rather than
        /// turned into false.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "VerifyFolderPathExistsAndHaveAccess");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // Only userContext and folderPath are sent; no permission kind is chosen here.
                var asyncResult = channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
                return channel.EndVerifyFolderPathExistsAndHaveAccess(asyncResult);
            }
            catch(Exception __e)
            {
                // The catch does not swallow the error, so a false result always comes from the
                // service and never from a failed call.
                log.LogError(null, __e, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Sends a folder id together with one FolderPermission value and returns the service's
        /// bool for that pair.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "VerifyIHavePermissionToFolder");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // The permission enum is passed through unchanged; checking several permissions
                // means one call, and one channel, per value.
                var asyncResult = channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
                return channel.EndVerifyIHavePermissionToFolder(asyncResult);
            }
            catch(Exception __e)
            {
                log.LogError(null, __e, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            }
            finally
            {
                // Elapsed time for permission checks is logged at debug level only, like the other
                // wrappers.
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Returns the SubFolderData array from the service for one path; the array is handed back
        /// directly, with no sorting or filtering here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFoldersByPath");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // The parameter is named path rather than folderPath but is forwarded in the same
                // way, as the only argument after userContext.
                var asyncResult = channel.BeginGetFoldersByPath(userContext, path, null, null);
                return channel.EndGetFoldersByPath(asyncResult);
            }
            catch(Exception __e)
            {
                log.LogError(null, __e, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Sends a caller-chosen folderId, a name and a behavior type string, and returns the
        /// string from EndCreateRootFolder.
        /// </summary>
        public virtual string CreateRootFolder( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "CreateRootFolder");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // folderBehaviorType is a plain string here, so any check of its value happens in
                // the service, not in this wrapper.
                var asyncResult = channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
                return channel.EndCreateRootFolder(asyncResult);
            }
            catch(Exception __e)
            {
                // On failure nothing is rolled back here; the exception is logged and rethrown,
                // and the caller cannot tell from this method whether the service created
                // anything.
                log.LogError(null, __e, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Like CreateRootFolder with one more argument: parentFolderId comes last, after
        /// folderBehaviorType, and the service's string result is returned.
        /// </summary>
        public virtual string CreateSubFolder( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "CreateSubFolder");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // Argument order must match BeginCreateSubFolder: folderId, name,
                // folderBehaviorType and then parentFolderId; all are strings, so a swapped pair
                // would still compile and go to the service in the wrong slot.
                var asyncResult = channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
                return channel.EndCreateSubFolder(asyncResult);
            }
            catch(Exception __e)
            {
                log.LogError(null, __e, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                // The channel is closed even when the create call failed, so no channel is left
                // open after this method exits.
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Grants one FolderPermission to an account on a folder; nothing is returned, and a fault
        /// from the service reaches the caller as an exception.
        /// </summary>
        public virtual void AddAccountPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "AddAccountPermission");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // folderId, accountId and permissionType are forwarded in that order; since both
                // ids are strings, swapping them would compile silently.
                var asyncResult = channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                // Waiting on End ensures the grant has been processed, or has failed with a fault,
                // before this method returns.
                channel.EndAddAccountPermission(asyncResult);
                
            }
            catch(Exception __e)
            {
                log.LogError(null, __e, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Same shape as AddAccountPermission, but the second id is a group id and the service's
        /// AddGroupPermission operation is called.
        /// </summary>
        public virtual void AddGroupPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "AddGroupPermission");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // The group id sits where AddAccountPermission puts the account id; only the
                // operation called on the channel tells the two apart.
                var asyncResult = channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                channel.EndAddGroupPermission(asyncResult);
                
            }
            catch(Exception __e)
            {
                // Logged under AddGroupPermission so group grants can be told apart from account
                // grants in the log.
                log.LogError(null, __e, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                CloseWcfClient(channel);
            }
        }

        /// <summary>
        /// Takes no permission type: only the folder id and account id go to the service, and the
        /// method returns nothing.
        /// </summary>
        public virtual void RevokeAccountPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "RevokeAccountPermission");

            System.ServiceModel.Channels.Binding localBinding;
            if (Binding == null)
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                localBinding = Binding;
    
            string localUrl;
            if (Url == null)
                localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
            else 
                localUrl = Url;
    
            IFurnitureService channel = new FurnitureServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            DateTime __callStartTime = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
    
                // Unlike the grant methods there is no FolderPermission argument; the call ends
                // with the usual null callback and state.
                var asyncResult = channel.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
                // End is called even though it returns nothing, so a fault from the revoke is
                // raised here and not lost.
                channel.EndRevokeAccountPermission(asyncResult);
                
            }
            catch(Exception __e)
            {
                log.LogError(null, __e, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] " + "[END] : " + Math.Round((DateUtilities.Now() - __callStartTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(key);
                // Closing the channel is the final step of this method, after the timing log and
                // ClientsProfiler.Done, the same order every wrapper here follows.
                CloseWcfClient(channel);
            }
        }
    }
}
