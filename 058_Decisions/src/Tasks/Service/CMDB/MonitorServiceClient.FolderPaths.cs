/*
 * Exposes the folder, path and permission operations of the IMonitorService contract as blocking
 * methods on MonitorServiceClient. Every method follows the same sequence. It resolves the binding
 * and endpoint from the instance's Binding and Url, or from ServiceClientFactory when those are
 * null. It then builds a fresh MonitorServiceWCFClient, starts the Begin call, waits on the
 * matching End call and returns the service's result. Around that call each method logs a start
 * line and opens a ClientsProfiler entry, logs and rethrows any exception, and in finally logs the
 * elapsed seconds, marks the profiler entry done and hands the channel to CloseClient. No channel
 * is kept between calls; only Binding, Url and log are shared.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;


namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// This is an auto generated class representing the WCF client for the MonitorService
    /// </summary>
    public partial class MonitorServiceClient
    {
        
        /// <summary>
        /// Method description: Gets the global action headers for entities filtered by EntityActionType&lt;br /&gt;Paths user has access to
        /// </summary>
        /// <param name="userContext">
        ///             User context object
        ///             </param>
        /// <param name="actionTypes">
        ///             Action type filters
        ///             </param>
        /// <returns>
        /// The list of action headers
        /// </returns>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // The profiler handle names the contract and the operation by string literal, and the
            // same operation name is repeated as a literal in every log message below. Renaming
            // this method or the interface does not update any of them, so they have to be edited
            // by hand to keep profiler entries and logs matching the method.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetGlobalActionHeaders");
            // A Binding set on this instance wins, and when it is null the factory-wide binding is
            // used. Binding and Url are checked independently, so an instance may override one and
            // inherit the other.
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            // The fallback address is plain concatenation of BaseUrl and the service name, with no
            // separator added, so BaseUrl is expected to end with one already. An explicit Url is
            // used exactly as given and is never combined with BaseUrl.
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            // A new channel is built for every call and never reused, so no connection state
            // carries over between methods. These setup steps sit before the try, so an exception
            // while building the address or the client skips the error log, the profiler Done call
            // and CloseClient.
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken just before the try, so the duration logged in finally
            // covers the debug log, the profiler call and the whole Begin/End round trip.
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
            // CallingApi is inside the try, so the matching Done in finally is reached whenever
            // this step was attempted, even if it threw.
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // Both the callback and the state object are null. Nothing is notified on completion,
            // because the result is collected synchronously on the next line.
            System.IAsyncResult asyncResult = client.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            // In the Begin/End pattern, End blocks until the operation finishes and raises any
            // fault or communication error from the call, so this method is synchronous despite
            // the asynchronous contract. The array is returned as End yields it, and this method
            // adds no filtering or null check.
            TorveNor.ServiceLayer.Actions.ActionHeader[] ret = client.EndGetGlobalActionHeaders(asyncResult);
            // Returning from inside try still runs finally before control leaves, so the timing
            // log, profiler Done and CloseClient happen after ret is fixed but before the caller
            // sees it.
            return ret;
            } 
            catch (System.Exception ex) 
            {
                // Every exception type is caught here, but only so that it can be logged with the
                // operation name before it leaves the method.
                this.log.LogError(null, ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
            // A bare throw rethrows the same exception object with its original stack trace, so
            // callers see the service or channel error itself rather than a wrapper.
            throw;
            } 
            finally 
            {
                // Elapsed seconds are rounded to two decimals before being concatenated. For
                // example, a call taking 1.23456 s logs as 1.23s, and one taking 0.004 s logs as
                // 0s. This line runs on both success and failure, so failed calls are timed as
                // well.
                this.log.LogDebug(null, ("[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                // Done closes the profiler entry opened by CreateApiCall. Because it sits in
                // finally, a failing call is still marked finished.
                TorveNor.ClientsProfiler.Done(profilerCall);
                // CloseClient runs last, after logging and profiling, and it is reached on both
                // the return path and the rethrow path.
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: AddSubFolder
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: User Context
        ///             </param>
        /// <param name="parentFolderId">
        ///             Parameter description: Parent folder id
        ///             </param>
        /// <param name="subFolderId">
        ///             Parameter description: Sub folder id
        ///             </param>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId)
        {
            // The setup is the same as in GetGlobalActionHeaders: a string-literal profiler
            // handle, per-instance Binding and Url with factory fallbacks, and a fresh channel for
            // this single call.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "AddSubFolder");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // parentFolderId and subFolderId are both strings and are forwarded in this order
            // without checks. Swapping them still compiles, so call sites must keep the parent
            // first. Null or empty ids reach the service unchanged.
            System.IAsyncResult asyncResult = client.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            // Although the operation returns nothing, End is still called. It waits for completion
            // and is where a service fault for this call is raised, so a failed link reaches the
            // catch below instead of passing unnoticed.
            client.EndAddSubFolder(asyncResult);
            } 
            catch (System.Exception ex) 
            {
                // A failure to link the folders is logged here at error level and then rethrown
                // unchanged.
                this.log.LogError(null, ex, "[CLIENT] [AddSubFolder] error calling");
            throw;
            } 
            finally 
            {
                // This block runs whether the link succeeded or the exception was rethrown. It
                // logs the duration, finishes the profiler entry and closes the channel.
                this.log.LogDebug(null, ("[CLIENT] [AddSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: GetFolderByParentIDAndName
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: User Context
        ///             </param>
        /// <param name="parentFolderId">
        ///             Parameter description: folder id
        ///             </param>
        /// <param name="folderName">
        ///             Parameter description: folder name
        ///             </param>
        /// <returns>
        /// Method return description: folder for id and name
        /// </returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            // The pattern is the same as above; only the operation literal and the forwarded
            // arguments differ.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // The lookup key is the pair of parent id and folder name. The client sends both
            // exactly as given and does not trim, normalise or validate them.
            System.IAsyncResult asyncResult = client.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            // The Folder is returned as End yields it, with no null check here.
            // ExistsFolderByParentIDAndName takes the same pair but is a separate round trip on
            // its own channel, so checking first and then fetching does not guarantee the folder
            // is unchanged between the two calls.
            TorveNor.ServiceLayer.Services.Folder.Folder ret = client.EndGetFolderByParentIDAndName(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                // Any exception from the lookup, whether a service fault or a channel error, is
                // logged under this operation name before being rethrown.
                this.log.LogError(null, ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: ExistsFolderByParentIDAndName
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: User Context
        ///             </param>
        /// <param name="parentFolderId">
        ///             Parameter description: Parent folder id
        ///             </param>
        /// <param name="folderName">
        ///             Parameter description: Folder Name
        ///             </param>
        /// <returns>
        /// Method return description: true or false
        /// </returns>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            // The profiler and logs name this operation by literal, as in the other methods.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "ExistsFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // This takes the same parent-id and name pair as GetFolderByParentIDAndName, but asks
            // the service only for a boolean.
            System.IAsyncResult asyncResult = client.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            // The boolean comes straight from End. An exception from End goes through the catch
            // and is rethrown rather than being turned into false, so callers must handle both a
            // false result and an exception.
            bool ret = client.EndExistsFolderByParentIDAndName(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
            throw;
            } 
            finally 
            {
                // The elapsed time is logged even when the check throws, which keeps failed
                // existence checks visible in the timing log.
                this.log.LogDebug(null, ("[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: GetRootFolderByName
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: User Context
        ///             </param>
        /// <param name="folderName">
        ///             Parameter description: Folder Name
        ///             </param>
        /// <returns>
        /// Method return description: Folder object
        /// </returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName)
        {
            // The setup matches the other methods; no state from an earlier call is reused.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetRootFolderByName");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // Only the folder name is sent, with no parent id. The name is passed unchanged, so
            // case and surrounding spaces are left for the service.
            System.IAsyncResult asyncResult = client.BeginGetRootFolderByName(userContext, folderName, null, null);
            // The Folder is returned as End yields it, with no null check or copy made here.
            TorveNor.ServiceLayer.Services.Folder.Folder ret = client.EndGetRootFolderByName(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [GetRootFolderByName] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: Gets a specific folder by a 'folder path' where '/' is the path delimiter. An exception is thrown if the folder does not exists or if the folder is hidden.
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: The user context that perform the call.
        ///             </param>
        /// <param name="folderPath">
        ///             Parameter description: A specific folder path (e.g. 'Top/Door').
        ///             </param>
        /// <returns>
        /// Method return description: The folder.
        /// </returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            // The setup is identical to the other methods in this class.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetFolderByPath");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // The path string goes to the service unchanged. No splitting on '/' is done in this
            // client, so leading, trailing or doubled slashes are left for the service to
            // interpret.
            System.IAsyncResult asyncResult = client.BeginGetFolderByPath(userContext, folderPath, null, null);
            TorveNor.ServiceLayer.Services.Folder.Folder ret = client.EndGetFolderByPath(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                // Any exception from End, including one the service raises for a path it rejects,
                // is logged at error level before the rethrow. A path that is simply absent can
                // therefore still produce an error log entry here.
                this.log.LogError(null, ex, "[CLIENT] [GetFolderByPath] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: Gets a specific foldertree view by a 'folder path' where '/' is the path delimiter. An exception is thrown if the folder does not exists or if the folder is hidden.
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: The user context that perform the call.
        ///             </param>
        /// <param name="folderPath">
        ///             Parameter description: A specific folder path (e.g. 'Top/Door').
        ///             </param>
        /// <returns>
        /// Method return description: The foldertree.
        /// </returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            // The setup is the same as in GetFolderByPath, but the profiler and logs use a
            // different operation literal.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetFolderForTreeByPath");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // This takes the same path argument as GetFolderByPath but requests a FolderForTree.
            // The two are separate operations, and each call opens and closes its own channel.
            System.IAsyncResult asyncResult = client.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            // The FolderForTree is returned exactly as End yields it. This method does not walk,
            // filter or check the tree.
            TorveNor.ServiceLayer.Services.Folder.FolderForTree ret = client.EndGetFolderForTreeByPath(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
            throw;
            } 
            finally 
            {
                // Timing, profiler completion and channel closing run here on both the success
                // path and the failure path.
                this.log.LogDebug(null, ("[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: Gets a specific folder tree view by an id.
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: The user context that perform the call.
        ///             </param>
        /// <param name="folderId">
        ///             Parameter description: A folder ID.
        ///             </param>
        /// <returns>
        /// Method return description: The folder.
        /// </returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // The setup matches the path-based variant above.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetFolderForTreeById");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // This is the same as GetFolderForTreeByPath except that the folder is addressed by
            // id. The id is forwarded without any format or null check.
            System.IAsyncResult asyncResult = client.BeginGetFolderForTreeById(userContext, folderId, null, null);
            // The result comes straight from End, and errors from End leave through the catch
            // below.
            TorveNor.ServiceLayer.Services.Folder.FolderForTree ret = client.EndGetFolderForTreeById(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderForTreeById] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: GetFolderByPathIfHaveAccess
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: User Context
        ///             </param>
        /// <param name="folderPath">
        ///             Parameter description: Folder full Path
        ///             </param>
        /// <returns>
        /// Method return description: including just name and id
        /// </returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            // The setup is the same as in the other methods; a new channel is created for this one
            // call.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetFolderByPathIfHaveAccess");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // The folder path is forwarded as given, in the same way as GetFolderByPath.
            System.IAsyncResult asyncResult = client.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            // This client performs no access check of its own. The Folder returned is exactly what
            // End yields, with no null check added.
            TorveNor.ServiceLayer.Services.Folder.Folder ret = client.EndGetFolderByPathIfHaveAccess(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: VerifyFolderPathExistsAndHaveAccess
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: User Context
        ///             </param>
        /// <param name="folderPath">
        ///             Parameter description: Folder full Path
        ///             </param>
        /// <returns>
        /// Method return description: true or false
        /// </returns>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            // The setup follows the same pattern; the literal here must match the operation name
            // used in the log lines below.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "VerifyFolderPathExistsAndHaveAccess");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // Only the user context and the path are sent, and no parsing of the path happens on
            // this side.
            System.IAsyncResult asyncResult = client.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            // The boolean comes straight from End. A thrown exception is rethrown rather than
            // mapped to false, so false and an exception are distinct outcomes for callers.
            bool ret = client.EndVerifyFolderPathExistsAndHaveAccess(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: VerifyIHavePermissionToFolder
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: User Context
        ///             </param>
        /// <param name="folderId">
        ///             Parameter description: id of folder
        ///             </param>
        /// <param name="permission">
        ///             Parameter description: specific permission
        ///             </param>
        /// <returns>
        /// Method return description: true or false
        /// </returns>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // The setup is the same as in the other methods.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "VerifyIHavePermissionToFolder");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // The user context, folder id and FolderPermission value are forwarded in that order
            // and unchanged. The enum value is not range-checked here.
            System.IAsyncResult asyncResult = client.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            // The result is End's boolean. Any service or channel error is rethrown after logging
            // instead of being reported as false.
            bool ret = client.EndVerifyIHavePermissionToFolder(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: GetFoldersByPath
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: User Context
        ///             </param>
        /// <param name="path">
        ///             Parameter description: path
        ///             </param>
        /// <returns>
        /// Method return description: subfolders data
        /// </returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            // The setup is identical to the other path-based methods.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetFoldersByPath");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // The path goes to the service as given, with no trimming or delimiter handling in
            // this client.
            System.IAsyncResult asyncResult = client.BeginGetFoldersByPath(userContext, path, null, null);
            // The SubFolderData array is returned as End yields it, with no filtering or null
            // check here. Callers that iterate it should therefore handle whatever the service
            // sends.
            TorveNor.ServiceLayer.Services.Folder.SubFolderData[] ret = client.EndGetFoldersByPath(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFoldersByPath] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: Opens a new folder at the root level
        /// </summary>
        /// <param name="userContext">User Context</param>
        /// <param name="folderId">Folder Id</param>
        /// <param name="name">Name</param>
        /// <param name="folderBehaviorType">Folder Behavior Type</param>
        /// <returns>Folder id</returns>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
        {
            // The setup follows the common pattern, with a fresh channel for this single create
            // call.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "CreateRootFolder");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // folderId, name and folderBehaviorType are all strings, forwarded in this order. No
            // value is validated on the client, so any rejection of a bad behaviour type or a
            // duplicate name comes back from End as an exception.
            System.IAsyncResult asyncResult = client.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            // The returned string is whatever End yields. The code does not compare it with the
            // folderId passed in, so callers should rely on the returned value.
            string ret = client.EndCreateRootFolder(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                // A failed create is logged here at error level and then rethrown, so the caller
                // receives the original exception.
                this.log.LogError(null, ex, "[CLIENT] [CreateRootFolder] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [CreateRootFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: Creates a sub folder within the given parent folder
        /// </summary>
        /// <param name="userContext">User Context</param>
        /// <param name="folderId">Folder Id</param>
        /// <param name="name">Name</param>
        /// <param name="folderBehaviorType">Folder Behavior Type</param>
        /// <param name="parentFolderId">Parent folder Id</param>
        /// <returns>Folder Id</returns>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
        {
            // The setup is the same as in CreateRootFolder.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "CreateSubFolder");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // The argument order differs from AddSubFolder: here parentFolderId comes last, after
            // the new folder's id, name and behaviour type. All four are strings, so a call with
            // the arguments out of order still compiles.
            System.IAsyncResult asyncResult = client.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            // The id returned by End is passed straight back, without checking it against the
            // folderId argument.
            string ret = client.EndCreateSubFolder(asyncResult);
            return ret;
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [CreateSubFolder] error calling");
            throw;
            } 
            finally 
            {
                // This runs after either the return or the rethrow, closing out the profiler entry
                // and the channel for this create.
                this.log.LogDebug(null, ("[CLIENT] [CreateSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: AddAccountPermission
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: User Context
        ///             </param>
        /// <param name="folderId">
        ///             Parameter description: Folder Id
        ///             </param>
        /// <param name="accountId">
        ///             Parameter description: AccountId
        ///             </param>
        /// <param name="permissionType">
        ///             Parameter description: Permission Type
        ///             </param>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            // The setup matches the other methods in this class.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "AddAccountPermission");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // The argument order is folder id, then account id, then permission. This is the same
            // shape as AddGroupPermission, with accountId in place of groupId, and both ids are
            // strings, so mixing up the two methods or the two ids is not caught by the compiler.
            System.IAsyncResult asyncResult = client.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            // There is no return value, but End is still awaited so that the call completes and a
            // service fault surfaces here.
            client.EndAddAccountPermission(asyncResult);
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [AddAccountPermission] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [AddAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: AddGroupPermission
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: User Context
        ///             </param>
        /// <param name="folderId">
        ///             Parameter description: Folder Id
        ///             </param>
        /// <param name="groupId">
        ///             Parameter description: Group Id
        ///             </param>
        /// <param name="permissionType">
        ///             Parameter description: Permission Type
        ///             </param>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            // The setup is identical to AddAccountPermission apart from the operation literal.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "AddGroupPermission");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // The folder id, group id and permission value are forwarded in this order, with no
            // checks made on the client.
            System.IAsyncResult asyncResult = client.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            // End waits for completion and raises any failure, which the catch below logs before
            // rethrowing.
            client.EndAddGroupPermission(asyncResult);
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [AddGroupPermission] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [AddGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Method description: RevokeAccountPermission
        /// </summary>
        /// <param name="userContext">
        ///             Parameter description: User Context
        ///             </param>
        /// <param name="folderId">
        ///             Parameter description: Folder Id
        ///             </param>
        /// <param name="accountId">
        ///             Parameter description: AccountId
        ///             </param>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
            // The setup follows the same per-call pattern as the methods above.
            string profilerCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "RevokeAccountPermission");
            System.ServiceModel.Channels.Binding binding = this.Binding==null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url==null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : this.Url;
            Decisions.Tasks.Service.CMDB.IMonitorService client = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
            this.log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
            TorveNor.ClientsProfiler.CallingApi(profilerCall);
            // Unlike the Add methods, no FolderPermission is sent. Only the folder id and account
            // id travel with the user context, in that order.
            System.IAsyncResult asyncResult = client.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            // End is still awaited so that a failure to revoke is raised here instead of being
            // lost.
            client.EndRevokeAccountPermission(asyncResult);
            } 
            catch (System.Exception ex) 
            {
                this.log.LogError(null, ex, "[CLIENT] [RevokeAccountPermission] error calling");
            throw;
            } 
            finally 
            {
                this.log.LogDebug(null, ("[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerCall);
                // The channel is closed after the revoke completes or fails, which ends the
                // per-call lifecycle shared by every method in this class.
                CloseClient(client);
            }
        }
    }
}
