/*
 * Wraps each operation of the ITaskServiceOf_BasicTaskData contract in a blocking method that
 * opens a new WCF channel for that one call. Each method picks a binding and endpoint address,
 * using the instance's Binding and Url when they are set and the ServiceClientFactory defaults
 * when they are null. It then builds a TaskServiceOf_BasicTaskDataWCFClient, starts the operation
 * with its Begin method and waits on the matching End method. Around the call it logs entry,
 * errors and elapsed time, and reports the call to ClientsProfiler through CreateApiCall,
 * CallingApi and Done. Once the try block is entered, the finally block hands the channel to
 * CloseClient, so no channel outlives its call and the methods can be called in any order.
 */
namespace Decisions.TaskTracking.Service {
    using System;
    using TorveNor;
    using System.ServiceModel.Channels;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.Folder;
    using System.ServiceModel;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.Utilities;
    
    
    /// <summary>
    /// The client for the ITaskServiceOf_BasicTaskData
    /// </summary>
    /// <CreatedFrom>
    /// Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData
    /// </CreatedFrom>
    public partial class TaskServiceOf_BasicTaskDataClient {
        
        /// <summary>
        /// Releases a per-call channel so that cleanup can never replace the caller's result or
        /// exception. The as cast yields null both for a null client and for one that is not an
        /// ICommunicationObject, and in either case the method returns without doing anything.
        /// </summary>
        private static void CloseClient(Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client) {
            System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
            if ((channel == null)) {
                return;
            }
            try {
                // WCF refuses a graceful Close on a channel in the Faulted state and throws
                // instead, so a faulted channel is aborted at once.
                if ((channel.State == System.ServiceModel.CommunicationState.Faulted)) {
                    channel.Abort();
                }
                else {
                    // Close performs a graceful shutdown of a healthy channel and can itself
                    // throw, for example on a timeout or a communication error, which the catch
                    // below handles.
                    channel.Close();
                }
            }
            catch (System.Exception) {
                // Whatever throws inside the try, including Close, falls back to Abort so the
                // channel is still torn down. The exception is swallowed, so a call that has
                // already produced its value still returns it from the caller's finally block.
                channel.Abort();
            }
        }
        
        /// <summary>
        /// Returns the boolean produced by the service's RecentIsEmpty for the given user context,
        /// with no processing on the client side. The steps in this method (name, binding, address,
        /// client, timed call, cleanup) repeat in every method below, with only the operation and
        /// its arguments changing.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // The name is created once, before any channel work, so that the same value is passed
            // to CallingApi in the try and to Done in the finally, pairing the two profiler events
            // for this call.
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "RecentIsEmpty");
            System.ServiceModel.Channels.Binding binding;
            // Binding is read fresh on every call, so assigning it between calls changes the
            // binding used by the next call. A null value means the shared default from
            // ServiceClientFactory is used.
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            // Only null triggers the fallback. An empty or otherwise set Url is passed to
            // EndpointAddress as it is.
            if ((this.Url == null)) {
                // The fallback joins the strings with no separator in between, so BaseUrl must
                // already end with whatever the address needs before the service name. For
                // example, a base of "X/" gives "X/BasicTaskService".
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            // A new client is built for every call and never reused, so a channel faulted by one
            // call cannot affect the next. Construction sits outside the try, so an exception from
            // EndpointAddress or the constructor propagates directly, without the error log and
            // without reaching CloseClient.
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // The timestamp is taken before the debug log and the call. The finally block closes
            // the channel before it reads the clock again, so the reported duration covers
            // logging, the remote call and the channel shutdown.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                // The entry message is written before the profiler is told the call is starting.
                this.log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                // No callback and no state object are given because the result is collected
                // synchronously on the next line rather than in a completion handler.
                System.IAsyncResult asyncResult = client.BeginRecentIsEmpty(userContext, null, null);
                // End blocks until the reply arrives and raises any service fault or communication
                // error as an exception here. This makes the method synchronous even though it
                // uses the Begin/End pattern.
                return client.EndRecentIsEmpty(asyncResult);
            }
            catch (System.Exception e) {
                // The exception object itself goes to the error log, so its details are recorded
                // before it leaves this method.
                this.log.LogError(null, e, "[CLIENT] [RecentIsEmpty] error calling");
                // A bare throw rethrows the same exception with its original stack trace. The
                // caller therefore sees exactly what End or Begin raised, and the finally block
                // still runs afterwards.
                throw;
            }
            finally {
                // Cleanup comes first in the finally block so the channel is released even if the
                // later logging or profiler calls throw.
                CloseClient(client);
                // The elapsed time is rounded to two decimals with Math.Round's default
                // midpoint-to-even rule. For example, 1.23456 seconds is logged as "1.23s" and 0.5
                // seconds as "0.5s".
                this.log.LogDebug(null, ("[CLIENT] [RecentIsEmpty] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                // Done runs on both success and failure, so every call that reached CallingApi is
                // also closed off in the profiler.
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Returns the service's boolean for FavoritesIsEmpty. It follows exactly the same per-call
        /// channel, logging and profiling sequence as RecentIsEmpty, and only the remote operation
        /// differs.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "FavoritesIsEmpty");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            // This is a fresh channel again, independent of any channel opened by RecentIsEmpty or
            // by an earlier FavoritesIsEmpty call.
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginFavoritesIsEmpty(userContext, null, null);
                // The value returned here is the method's result. The finally block still runs
                // before control reaches the caller.
                return client.EndFavoritesIsEmpty(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [FavoritesIsEmpty] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [FavoritesIsEmpty] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Asks the service to perform MoveToFolder with the entity type name, entity id and folder
        /// id passed through unchanged. There is no client-side validation, so null or empty
        /// strings reach the service as they are, and any rejection comes back as an exception from
        /// End.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "MoveToFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                // The three strings are forwarded in the same order as the contract method's
                // parameters, followed by the null callback and null state.
                System.IAsyncResult asyncResult = client.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
                // The operation returns nothing, but End is still required. It waits for the
                // service to finish and surfaces any fault, so the channel is not closed while the
                // request is still in progress.
                client.EndMoveToFolder(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [MoveToFolder] error calling");
                throw;
            }
            finally {
                // The channel is closed whether the move succeeded or threw, so a failed move
                // leaves no open channel behind.
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [MoveToFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Forwards one folder id to the service's EnablePermissionInheritance operation. The
        /// method returns only after the service has replied, and a failure is rethrown to the
        /// caller after it has been logged.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "EnablePermissionInheritance");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                // Only the user context and folder id travel to the service. The binding and
                // address chosen above decide where the request goes.
                System.IAsyncResult asyncResult = client.BeginEnablePermissionInheritance(userContext, folderId, null, null);
                // The void End call ensures completion or an exception before the finally block
                // releases the channel.
                client.EndEnablePermissionInheritance(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [EnablePermissionInheritance] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [EnablePermissionInheritance] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// The counterpart of EnablePermissionInheritance. It has the same argument, the same
        /// blocking behaviour and the same cleanup, and calls the DisablePermissionInheritance
        /// operation instead.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "DisablePermissionInheritance");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginDisablePermissionInheritance(userContext, folderId, null, null);
                // Any fault raised by the service for this folder reaches the catch block through
                // this End call.
                client.EndDisablePermissionInheritance(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [DisablePermissionInheritance] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [DisablePermissionInheritance] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Returns the FolderViewData that the service builds for the given account id, passing the
        /// actionTypes array straight through to the remote operation. WCF serializes the request,
        /// so it is the service's reply, not this method, that determines the returned object.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetDefaultFolderViewDataForAccount");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                // The array is handed over as the caller gave it. Its contents and length are not
                // checked here, and a null array is forwarded as null.
                System.IAsyncResult asyncResult = client.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
                // The deserialized FolderViewData from the reply is returned as is, with no
                // copying or post-processing on this side.
                return client.EndGetDefaultFolderViewDataForAccount(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Same as GetDefaultFolderViewDataForAccount except that no account id is sent. The
        /// service receives only the user context and the action types.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetMyDefaultFolderViewData");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
                // The reply object is returned directly after the channel has been cleaned up in
                // the finally block.
                return client.EndGetMyDefaultFolderViewData(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [GetMyDefaultFolderViewData] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Returns the folder id string that the service gives for the given account id. The reply
        /// is passed back unchanged, with no parsing or checking on this side.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetDefaultFolderIDForAccount");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
                // Whatever string the service returns, including null or empty if it sends one, is
                // what the caller receives.
                return client.EndGetDefaultFolderIDForAccount(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [GetDefaultFolderIDForAccount] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Returns the service's GetMyDefaultFolderID reply for the user context alone. No account
        /// id is involved, which is the difference from GetDefaultFolderIDForAccount.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetMyDefaultFolderID");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginGetMyDefaultFolderID(userContext, null, null);
                // The End call blocks until the id arrives. If the service fails, the exception is
                // logged and rethrown instead of a value being returned.
                return client.EndGetMyDefaultFolderID(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderID] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [GetMyDefaultFolderID] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Returns the service's GetHomeFolderIDForAccount reply for the given account id. It uses
        /// the same fallback rules for binding and URL, so it reaches the same endpoint as the
        /// other methods unless Url is set.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetHomeFolderIDForAccount");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
                // The returned string is the service's reply, unchanged.
                return client.EndGetHomeFolderIDForAccount(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [GetHomeFolderIDForAccount] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Returns the service's GetMyHomeFolderID reply using only the user context, like
        /// GetMyDefaultFolderID but for the other operation.
        /// </summary>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetMyHomeFolderID");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginGetMyHomeFolderID(userContext, null, null);
                // As in every method here, the return happens inside try, so CloseClient and the
                // END log still run before the caller gets the value.
                return client.EndGetMyHomeFolderID(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [GetMyHomeFolderID] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Sends one folder id to the SetMyDefaultFolder operation and returns once the service has
        /// replied. Nothing is cached locally, so later Get calls in this class fetch the value
        /// from the service again.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetMyDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginSetMyDefaultFolder(userContext, folderId, null, null);
                // Completion of this End call is the only confirmation of success. A service-side
                // rejection comes back from here as an exception.
                client.EndSetMyDefaultFolder(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [SetMyDefaultFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Sends an account id and a folder id, in that order, to SetAccountDefaultFolder. Swapping
        /// the two string arguments would compile without error, so callers must keep the order of
        /// the signature.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetAccountDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
                // This blocks until the service has finished the update or raised an error.
                client.EndSetAccountDefaultFolder(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [SetAccountDefaultFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Like SetAccountDefaultFolder, but the first string is a group id. The group id and
        /// folder id are forwarded unchanged, with the same ordering rule.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetGroupDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
                // The End call completes the request. A failure is then logged under the
                // SetGroupDefaultFolder tag before it is rethrown.
                client.EndSetGroupDefaultFolder(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [SetGroupDefaultFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Sends a single folder id to SetPortalDefaultFolder. No account or group id is passed, so
        /// the request carries only the user context and the folder.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetPortalDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginSetPortalDefaultFolder(userContext, folderId, null, null);
                // The method does not return until this End call has seen the service's reply.
                client.EndSetPortalDefaultFolder(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [SetPortalDefaultFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Calls ClearMyDefaultFolder with only the user context. No folder id is sent, since the
        /// operation takes none.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "ClearMyDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginClearMyDefaultFolder(userContext, null, null);
                // End is still called for this void operation, so that completion and faults are
                // observed before the channel is closed.
                client.EndClearMyDefaultFolder(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw;
            }
            finally {
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [ClearMyDefaultFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
        
        /// <summary>
        /// Calls ClearGroupDefaultFolder for the given group id, the clearing counterpart of
        /// SetGroupDefaultFolder.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            string apiCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "ClearGroupDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                serviceUrl = this.Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallName);
                System.IAsyncResult asyncResult = client.BeginClearGroupDefaultFolder(userContext, groupId, null, null);
                // If the service rejects the group id, the exception raised here is logged and
                // rethrown, and the finally block still closes the channel and reports Done.
                client.EndClearGroupDefaultFolder(asyncResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw;
            }
            finally {
                // This is the last method to open a channel, and it releases that channel the same
                // way as every other method, through CloseClient.
                CloseClient(client);
                this.log.LogDebug(null, ("[CLIENT] [ClearGroupDefaultFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallName);
            }
        }
    }
}
