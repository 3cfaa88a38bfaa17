/*
 * Wraps each folder and permission operation of the computer service in a blocking remote call.
 * Every public method builds a fresh WCF channel, starts the operation with its Begin method and
 * at once waits on the matching End method, so callers get a plain return value or exception. Each
 * method takes its binding and endpoint from the instance's Binding and Url, falling back to the
 * shared ServiceClientFactory defaults, and all share the instance's log. Calls are bracketed by
 * ClientsProfiler in a fixed order: CreateApiCall, then CallingApi before the request, then Done
 * in the finally block, after which the channel goes to CloseClient. Failures are logged and
 * rethrown unchanged.
 */
using System;
using System.Windows;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using TorveNor.Utilities;
using TorveNor;


namespace Decisions.Tasks.Service.CMDB
{
    public partial class ComputerServiceClient 
    {
        /// <summary>
        /// Fetches action headers for the given action types; the array from End is returned with
        /// no checks on this side. This method sets the pattern that every other method below
        /// repeats with only the operation and its arguments changed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // The interface and operation names given here also appear in the log tags and in the
            // Begin/End pair below. When copying this pattern for another operation, all of them
            // must change together, or the profiler and logs will credit the time to the wrong
            // operation.
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetGlobalActionHeaders");
            // An instance-level Binding takes precedence, and the factory's shared binding is used
            // only when it is null. One client object can therefore use a different transport
            // without touching the global default.
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // The default endpoint is built by plain concatenation with no separator, so the
            // factory's BaseUrl must already end with one: a BaseUrl of X/ yields
            // X/ComputerService. A non-null Url is used exactly as given, with no service name
            // appended.
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            // A new channel is created for every call rather than kept on the instance, so calls
            // share no connection state. It is declared outside the try so the finally can hand it
            // to CloseClient. The setup steps above also sit outside the try, so anything they
            // throw skips the error log and the profiler's Done.
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            // Captured before the try so that the finally can report elapsed time for both
            // successful and failed calls.
            var startTimeNow = DateUtilities.Now();
            try
            {
                // The bracketed tags let the start, error and end lines of one operation be
                // matched in the log.
                this.log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
				// Marks the start of the remote call for the profiler. It pairs with Done in the
				// finally, which runs even if this step or the request throws.
				TorveNor.ClientsProfiler.CallingApi(call);
                // No callback or state object is passed, because the async result is consumed at
                // once by the End call.
                var result = client.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
                // End blocks until the reply arrives, which turns the Begin/End pair into a
                // synchronous call. Any fault from the service surfaces here as an exception.
                var returnResult = client.EndGetGlobalActionHeaders(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                // The error line carries the exception and the operation tag. The END timing line
                // from the finally still follows it.
                this.log.LogError(null, ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the service fault rather than a wrapped one.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two places with Math.Round's default to-even
                // rounding: a call lasting 1.23456 s logs as 1.23s, and one lasting 0.125 s logs
                // as 0.12s.
                this.log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                // Done runs on every path that entered the try, success or exception, so each
                // CallingApi is matched.
                TorveNor.ClientsProfiler.Done(call);
                // Placed after the logging and profiler steps, so those are already recorded even
                // if closing the channel throws.
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Sends the parent folder id and then the sub-folder id, in that order. With no return
        /// value, success is signalled only by End returning without an exception.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "AddSubFolder");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
                // The result of End is discarded, but the call is still needed. It waits for
                // completion and rethrows any service fault, which the catch then logs.
                client.EndAddSubFolder(result);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Looks a folder up by parent id and name. The Folder that End yields is passed back with
        /// no checks here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderByParentIDAndName");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                // Arguments go to Begin in the same order as this method's parameters,
                // parentFolderId before folderName. Both are strings, so a swap would compile and
                // send wrong values.
                var result = client.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                var returnResult = client.EndGetFolderByParentIDAndName(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Takes the same arguments as GetFolderByParentIDAndName but returns the service's bool
        /// answer. Each is a separate round trip, so checking and then fetching costs two channels.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "ExistsFolderByParentIDAndName");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                var returnResult = client.EndExistsFolderByParentIDAndName(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Takes only a name, with no parent id, and returns the service reply as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetRootFolderByName");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginGetRootFolderByName(userContext, folderName, null, null);
                var returnResult = client.EndGetRootFolderByName(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// The path string is sent unmodified; no splitting or normalising happens on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderByPath");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginGetFolderByPath(userContext, folderPath, null, null);
                var returnResult = client.EndGetFolderByPath(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Takes the same path argument as GetFolderByPath, but the reply is a FolderForTree rather
        /// than a Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderForTreeByPath");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
                var returnResult = client.EndGetFolderForTreeByPath(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Id-based counterpart of GetFolderForTreeByPath, returning the same FolderForTree type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderForTreeById");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginGetFolderForTreeById(userContext, folderId, null, null);
                var returnResult = client.EndGetFolderForTreeById(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// As in GetFolderByPath, the path is sent unmodified. Any access check happens in the
        /// service, not here, and the returned Folder is passed through.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderByPathIfHaveAccess");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
                var returnResult = client.EndGetFolderByPathIfHaveAccess(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the service's bool for the path. A service fault is rethrown rather than turned
        /// into false, so callers must handle exceptions as well as the result.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "VerifyFolderPathExistsAndHaveAccess");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
                var returnResult = client.EndVerifyFolderPathExistsAndHaveAccess(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Checks one FolderPermission value against a folder id for the given user context. As
        /// with every method here, a fault is rethrown rather than mapped to false.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "VerifyIHavePermissionToFolder");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
                var returnResult = client.EndVerifyIHavePermissionToFolder(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the array from the service as received; this code does not check it for null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFoldersByPath");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginGetFoldersByPath(userContext, path, null, null);
                var returnResult = client.EndGetFoldersByPath(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// The caller supplies both folderId and name, and the returned string is whatever End
        /// yields. folderBehaviorType is passed as a plain string, so its value is not validated on
        /// this side.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "CreateRootFolder");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
                var returnResult = client.EndCreateRootFolder(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Works like CreateRootFolder with parentFolderId added as the last argument. Begin
        /// receives the arguments by position, so any reordering of the parameters here must be
        /// mirrored in the Begin call.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "CreateSubFolder");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                // Four string arguments sit side by side, so a swap of folderId, name,
                // folderBehaviorType or parentFolderId would compile and silently send the wrong
                // values.
                var result = client.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
                var returnResult = client.EndCreateSubFolder(result);
                
                return returnResult;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Grants one FolderPermission on a folder to an account id. The method is void, so End
        /// finishing without an exception is the only sign of success.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "AddAccountPermission");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                // End is called only to wait for completion and to surface any fault; there is no
                // result to keep.
                client.EndAddAccountPermission(result);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Group-id counterpart of AddAccountPermission, with the same argument order of folder,
        /// principal and then permission.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "AddGroupPermission");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                client.EndAddGroupPermission(result);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Takes only the folder and account ids, with no permission value. What exactly is removed
        /// is decided by the service.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
            var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "RevokeAccountPermission");
            var useBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var useUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : Url;
            IComputerService client = new Decisions.Tasks.Service.CMDB.ComputerServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            var startTimeNow = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
                var result = client.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
                // As in the other void methods, End is called only for its waiting and its fault
                // propagation.
                client.EndRevokeAccountPermission(result);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startTimeNow).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
    }
}
