/*
 * Exposes each IAssetService operation as a blocking client method that opens its own WCF channel,
 * makes one call and then releases the channel. Every public method follows one sequence: register
 * a profiler call, resolve the binding and address from the instance's Binding and Url or from
 * ServiceClientFactory defaults, build an AssetServiceWCFClient, start the call with its Begin
 * method and wait for it with the matching End method. Errors are logged and rethrown unchanged.
 * Once the call starts, a finally block logs the elapsed seconds, hands the proxy to CloseProxy
 * and marks the profiler call done. The only state shared between calls is the Url and Binding
 * pair, read fresh on each call, and no channel is reused.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.Searching;
using TorveNor.ServiceLayer.Services.ContentRepository.FileSystem;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Upload;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Context;
namespace Decisions.TaskTracking.Service.Asset {
    public partial class AssetServiceClient {
        /// <summary>
        /// Endpoint address for every call made by this instance. While it is null, each call
        /// builds the address from the factory's BaseUrl instead.
        /// </summary>
        private string url;
        /// <summary>
        /// Binding for every call made by this instance. While it is null, each call takes the
        /// factory's default binding at call time.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        /// <summary>
        /// Only null triggers the fallback. Any other string is passed as given to EndpointAddress,
        /// so it must parse as an address there.
        /// </summary>
        public virtual string Url {
            get {
                return this.url;
            }
            // A new value affects only calls started afterwards, because each call copies the
            // address into a local before building its proxy.
            set {
                this.url = value;
            }
        }
        /// <summary>
        /// The value is read at the start of each call and is not cached in any channel, so a
        /// change takes effect on the next call.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding {
            get {
                return this.binding;
            }
            set {
                this.binding = value;
            }
        }
        /// <summary>
        /// Releases a per-call channel without letting cleanup errors escape. A proxy that is not
        /// an ICommunicationObject is left alone, a faulted channel is aborted, and any other
        /// channel is closed gracefully.
        /// </summary>
        private static void CloseProxy(IAssetService proxy) {
            // The as-cast yields null instead of throwing when the proxy is not a communication
            // object.
            System.ServiceModel.ICommunicationObject channel = proxy as System.ServiceModel.ICommunicationObject;
            // Without a communication object there is nothing to close, so the method returns
            // silently.
            if ((channel == null)) {
                return;
            }
            try {
                // Close on a faulted WCF channel throws, so Abort is used to tear it down at once.
                if ((channel.State == System.ServiceModel.CommunicationState.Faulted)) {
                    channel.Abort();
                }
                else {
                    // A graceful close lets the channel finish its shutdown handshake before it is
                    // released.
                    channel.Close();
                }
            }
            catch (System.Exception) {
                // An exception from Close, such as a timeout during shutdown, is absorbed and the
                // channel is aborted. This keeps a caller inside a finally block from losing its
                // own result or exception.
                channel.Abort();
            }
        }
        /// <summary>
        /// Requests a session context for the given user id and password. Like every public method
        /// here it is synchronous: it returns only when the service replies, and it rethrows
        /// whatever the remote call throws.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // Registers this operation with the profiler under the contract and operation names.
            // The returned id ties the later CallingApi and Done marks to this one call.
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding myBinding;
            // Per-call fallback: a set Binding wins, and a null one picks the factory default.
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            // The default address is BaseUrl with AssetService appended directly and no separator
            // added. A BaseUrl ending in svc/ gives svc/AssetService, while one ending in svc
            // gives svcAssetService.
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            // A fresh proxy per call means no channel state survives between calls. Concurrent
            // calls on one instance each get their own channel.
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            // The start time is taken after the proxy is built. The logged duration therefore
            // covers the logging, the profiler mark and the remote round trip, but not proxy
            // construction.
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                // This debug line shares its [CLIENT] [name] prefix with the error and end lines,
                // so all three can be grouped in the log.
                this.log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                // Marks the moment the remote call starts. This is separate from CreateApiCall,
                // which ran before the binding and address were resolved.
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                // Callback and state are null because nothing needs to be notified: the End call
                // below waits for completion.
                System.IAsyncResult asyncResult = proxy.BeginGetSessionUserContext(userId, password, null, null);
                // End blocks until the reply arrives and returns it. It rethrows any fault or
                // transport error raised during the call.
                return proxy.EndGetSessionUserContext(asyncResult);
            }
            catch (System.Exception ex) {
                // Each failure is logged here, tagged with its operation name, so a record remains
                // even if a caller later swallows the exception.
                this.log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
                // The bare throw keeps the original stack trace after the error is logged.
                throw;
            }
            finally {
                // Elapsed time in seconds is rounded to two decimals, so 1.23456 s logs as 1.23s
                // and 0.004 s as 0s. The line is written on success and on failure.
                this.log.LogDebug(null, ("[CLIENT] [GetSessionUserContext] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                // The proxy is released after the duration is logged. CloseProxy absorbs close
                // errors, so the caller sees the result or exception from the try block.
                CloseProxy(proxy);
                // The profiler call is marked done last, after the channel has been released.
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Requests a password-credentials context for the given user id and password, using the
        /// same resolve, call, log and close sequence as GetSessionUserContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                // Both credentials are forwarded unchanged. Nothing here checks them for null or
                // emptiness before the remote call.
                System.IAsyncResult asyncResult = proxy.BeginGetPasswordUserContext(userId, password, null, null);
                return proxy.EndGetPasswordUserContext(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetPasswordUserContext] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Requests a guest context. The operation takes no arguments, so Begin receives only the
        /// null callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginGetGuestUserContext(null, null);
                return proxy.EndGetGuestUserContext(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetGuestUserContext] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Asks the service whether an entry with the given id exists for the caller's context and
        /// returns its answer unchanged.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "Exists");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                // userContext and id are sent as given, with no checks made on this side before
                // the call.
                System.IAsyncResult asyncResult = proxy.BeginExists(userContext, id, null, null);
                return proxy.EndExists(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [Exists] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Fetches the Folder array the service returns for folderID under the caller's context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetByFolderID");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginGetByFolderID(userContext, folderID, null, null);
                // The array from End is returned as received, with no null check, filtering or
                // copy made here.
                return proxy.EndGetByFolderID(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetByFolderID] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Fetches a single Folder by id for the caller's context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetByID");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginGetByID(userContext, id, null, null);
                // Whatever End yields is passed back without inspection.
                return proxy.EndGetByID(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetByID] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Fetches the Folder array the service returns for the caller's context. The context is
        /// the only argument sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAll");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginGetAll(userContext, null, null);
                return proxy.EndGetAll(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAll] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Sends a Folder entity to the service to be saved. The method returns nothing, so success
        /// shows only as returning without an exception.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "Save");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginSave(userContext, entity, null, null);
                // End is still needed for a void operation: it waits for completion and is where a
                // service fault surfaces as an exception.
                proxy.EndSave(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [Save] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [Save] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Asks the service to delete the entry with the given id. As with Save, a failure reaches
        /// the caller only as a rethrown exception.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "Delete");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginDelete(userContext, id, null, null);
                // This follows the same End-for-completion rule as Save. Without this call the
                // outcome of the delete would never be observed.
                proxy.EndDelete(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [Delete] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Runs a service-side search for searchFor using matchType, a QueryMatchType from the
        /// ORMapper library, and returns the resulting Folder array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "Search");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                // Both search arguments are forwarded untouched, in the order the contract's Begin
                // method declares them.
                System.IAsyncResult asyncResult = proxy.BeginSearch(userContext, searchFor, matchType, null, null);
                return proxy.EndSearch(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [Search] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [Search] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Returns the caller's recent folders as FolderForTree entries rather than Folder objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyRecentFoldersForTree");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                // Only the context is sent, so the size and contents of the list are decided by
                // the service.
                System.IAsyncResult asyncResult = proxy.BeginGetMyRecentFoldersForTree(userContext, null, null);
                return proxy.EndGetMyRecentFoldersForTree(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetMyRecentFoldersForTree] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Asks the service to add folderId to the caller's favorites. Nothing is returned, and a
        /// failure shows up only as a rethrown exception.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AddFolderToFavorites");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginAddFolderToFavorites(userContext, folderId, null, null);
                proxy.EndAddFolderToFavorites(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [AddFolderToFavorites] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// This is the counterpart of AddFolderToFavorites: it asks the service to remove folderId
        /// from the caller's favorites.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "RemoveFolderFromFavorites");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
                proxy.EndRemoveFolderFromFavorites(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [RemoveFolderFromFavorites] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Asks the service whether folderId is among the caller's favorites and returns that flag.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "FolderInFavorites");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginFolderInFavorites(userContext, folderId, null, null);
                return proxy.EndFolderInFavorites(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [FolderInFavorites] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Returns the caller's favorites as a Folder array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyFavorites");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginGetMyFavorites(userContext, null, null);
                return proxy.EndGetMyFavorites(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetMyFavorites] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Returns the caller's favorites as FolderForTree entries. This is a separate round trip
        /// from GetMyFavorites, on its own channel.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyFavoritesForTree");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginGetMyFavoritesForTree(userContext, null, null);
                return proxy.EndGetMyFavoritesForTree(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetMyFavoritesForTree] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Returns FavoriteReturn entries for the caller's favorites. The types and filterNames
        /// arrays are passed through to the service unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyFavoriteEntities");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                // Both arrays are sent as given. Any narrowing of the result by them happens on
                // the service side.
                System.IAsyncResult asyncResult = proxy.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
                return proxy.EndGetMyFavoriteEntities(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetMyFavoriteEntities] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetMyFavoriteEntities] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        /// <summary>
        /// Asks the service whether the caller's recent list is empty and returns that flag.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "RecentIsEmpty");
            System.ServiceModel.Channels.Binding myBinding;
            if ((this.Binding == null)) {
                myBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                myBinding = this.Binding;
            }
            string myUrl;
            if ((this.Url == null)) {
                myUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                myUrl = this.Url;
            }
            IAssetService proxy = new AssetServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
            System.DateTime m1 = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);
                System.IAsyncResult asyncResult = proxy.BeginRecentIsEmpty(userContext, null, null);
                // Each call opens its own channel. Checking RecentIsEmpty and then calling
                // GetMyRecentFoldersForTree therefore costs two round trips, and the list can
                // change between them.
                return proxy.EndRecentIsEmpty(asyncResult);
            }
            catch (System.Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [RecentIsEmpty] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [RecentIsEmpty] [END] : " + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(m1).TotalSeconds, 2) + "s")));
                CloseProxy(proxy);
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
    }
}
