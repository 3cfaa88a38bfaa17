/*
 * Wraps a remote service contract behind plain blocking methods, so callers get a result or an
 * exception without handling channels themselves. Each method runs the same sequence. It opens a
 * profiling entry, then picks the binding and endpoint from this instance's Binding and Url, or
 * from ServiceClientFactory defaults when they are null. It then builds a fresh
 * UPSServiceWCFClient and calls its Begin and End pair back to back, so the caller's thread waits
 * for the reply. The two settings fields are the only state the methods share; no proxy is kept
 * between calls, and each one is passed to CloseProxy in a finally block after failures are logged
 * and rethrown and the elapsed time is logged.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Services;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.SL;
    using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
    
    
    public partial class UPSServiceClient {
        
        /// <summary>
        /// Endpoint address override. Null means each call falls back to
        /// ServiceClientFactory.BaseUrl with "UPSService" appended. It is read on every call, so a
        /// change takes effect on the next call and not on one already running.
        /// </summary>
        private string url;
        
        /// <summary>
        /// Binding override. Null means each call uses ServiceClientFactory.Binding instead. Like
        /// url, it is read again on every call and is never stored with a proxy.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        
        /// <summary>
        /// Virtual, and the methods below read this.Url rather than the field, so a subclass
        /// override changes the address every call resolves. Only null triggers the fallback: an
        /// empty string is passed as-is to EndpointAddress.
        /// </summary>
        public virtual string Url {
            get {
                return this.url;
            }
            set {
                this.url = value;
            }
        }
        
        /// <summary>
        /// Virtual for the same reason as Url. Every call resolves the binding through this
        /// property, so an override decides the binding of each new proxy.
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
        /// Exchanges a user id and password for a SessionUserContext in one blocking remote round
        /// trip. No checks happen here: both strings go straight to the service, and any rejection
        /// surfaces as the exception rethrown below.
        /// </summary>
        public virtual SessionUserContext GetSessionUserContext(string userId, string password) {
                // The profile entry is created before the try. If building the binding, endpoint
                // or proxy throws, Done is not reached for this id, no error line is logged and
                // CloseProxy is not called. Only failures inside the try reach the catch and
                // finally blocks.
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetSessionUserContext");
                System.ServiceModel.Channels.Binding currentBinding;
                // The instance override wins; otherwise the process-wide default from
                // ServiceClientFactory is used. The same two-step choice is repeated in every
                // method below, so changing the fallback means editing each copy.
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    // Plain concatenation with no separator, so BaseUrl must already end with one.
                    // A base ending in ".../services/" yields ".../services/UPSService"; without
                    // the trailing slash the last segment would run straight into the service
                    // name.
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                // A new proxy is built for every call and nothing is pooled, which is why the
                // finally block hands this one to CloseProxy each time.
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                // Taken after the proxy is built. The logged duration therefore covers the debug
                // log, the profiler mark and the remote round trip, but not channel construction.
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // The callback and state are null, so completion is not observed asynchronously.
                // The End call on the next line waits until the reply or fault arrives, which
                // turns the asynchronous pair into a synchronous call.
                System.IAsyncResult callResult = serviceClient.BeginGetSessionUserContext(userId, password, null, null);
                // End returns the deserialized result or throws the fault raised by the call.
                // Returning from inside the try still runs the finally block before the caller
                // receives the value.
                return serviceClient.EndGetSessionUserContext(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
                    // A bare throw keeps the original stack trace, so callers see the same
                    // exception the channel raised. The catch only adds a log entry.
                    throw;
                }
                finally {
                    // Runs on success and failure alike. For example, a call taking 1.23456
                    // seconds logs "[END] : 1.23s", because TotalSeconds is rounded to two places
                    // before the suffix is appended.
                    log.LogDebug(null, ("[CLIENT] [GetSessionUserContext] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    // Closes the profile entry opened by CreateApiCall. CallingApi inside the try
                    // marks the moment just before the request is sent, so both marks bracket the
                    // remote call.
                    TorveNor.ClientsProfiler.Done(profileId);
                    // Called last, so the proxy is handed off only after timing and profiling have
                    // been recorded for this call.
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// The same credentials-in, context-out round trip as GetSessionUserContext, but it returns
        /// a PasswordCredentialsUserContext. The two methods differ only in the remote operation
        /// invoked and the result type.
        /// </summary>
        public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetPasswordUserContext");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginGetPasswordUserContext(userId, password, null, null);
                return serviceClient.EndGetPasswordUserContext(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [GetPasswordUserContext] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Takes no arguments, so only the null callback and state reach the Begin call. The guest
        /// context is whatever the service returns, and a fault is logged and rethrown like any
        /// other.
        /// </summary>
        public virtual GuestUserContext GetGuestUserContext() {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetGuestUserContext");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // Two arguments here, not four, because the operation has no inputs of its own.
                System.IAsyncResult callResult = serviceClient.BeginGetGuestUserContext(null, null);
                return serviceClient.EndGetGuestUserContext(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [GetGuestUserContext] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Returns the service's boolean answer for id under the given user context. A false result
        /// and a failure stay distinct: false comes back as a value, while a transport or service
        /// fault is thrown after logging.
        /// </summary>
        public virtual bool Exists(AbstractUserContext userContext, string id) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "Exists");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // userContext is sent with every data call so the service, not this client,
                // decides what the caller may see; nothing here inspects or validates it.
                System.IAsyncResult callResult = serviceClient.BeginExists(userContext, id, null, null);
                return serviceClient.EndExists(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [Exists] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [Exists] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Returns the array from the reply unchanged. Whether an unmatched folderID yields an
        /// empty array or null is decided by the service, not here, so callers should handle both.
        /// </summary>
        public virtual Folder[] GetByFolderID(AbstractUserContext userContext, string folderID) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetByFolderID");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginGetByFolderID(userContext, folderID, null, null);
                return serviceClient.EndGetByFolderID(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [GetByFolderID] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [GetByFolderID] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Looks up one Folder by id. The result is passed through exactly as EndGetByID returns
        /// it, with no null check or caching on this side.
        /// </summary>
        public virtual Folder GetByID(AbstractUserContext userContext, string id) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetByID");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginGetByID(userContext, id, null, null);
                // A missing folder shows up only as whatever EndGetByID produces, a value or a
                // thrown fault; no translation into a local not-found exception happens here.
                return serviceClient.EndGetByID(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [GetByID] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [GetByID] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Fetches the Folder array for userContext in a single reply. The whole array arrives
        /// before the method returns, so a large set costs one long blocking round trip.
        /// </summary>
        public virtual Folder[] GetAll(AbstractUserContext userContext) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAll");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginGetAll(userContext, null, null);
                return serviceClient.EndGetAll(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [GetAll] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [GetAll] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Sends entity to the service to be stored. Nothing comes back, so success is signaled
        /// only by EndSave returning without an exception; this code copies nothing from the reply
        /// back into entity.
        /// </summary>
        public virtual void Save(AbstractUserContext userContext, Folder entity) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "Save");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginSave(userContext, entity, null, null);
                // End must still be called for a void operation: it waits for completion and
                // rethrows any fault, so a failed save would otherwise go unnoticed.
                serviceClient.EndSave(callResult);
                // An explicit return inside the try. The finally block still logs, closes the
                // profile entry and passes the proxy to CloseProxy before control leaves.
                return;
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [Save] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [Save] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Removes the item with this id through the service. Like Save it yields nothing, so the
        /// only failure signal is the exception rethrown from the catch below.
        /// </summary>
        public virtual void Delete(AbstractUserContext userContext, string id) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "Delete");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginDelete(userContext, id, null, null);
                // Waits until the service's reply has arrived before returning, so code after
                // Delete runs only once the server has answered.
                serviceClient.EndDelete(callResult);
                return;
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [Delete] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [Delete] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Passes searchFor and matchType through unchanged; how matching works, and what an empty
        /// searchFor returns, is left to the service. The Begin call takes five arguments because
        /// the operation has three inputs plus callback and state.
        /// </summary>
        public virtual Folder[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "Search");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // matchType is sent as a plain value; no default is substituted here, so the
                // caller's choice reaches the service unchanged.
                System.IAsyncResult callResult = serviceClient.BeginSearch(userContext, searchFor, matchType, null, null);
                return serviceClient.EndSearch(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [Search] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [Search] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Returns tree-shaped entries for recent folders. Only userContext is sent, so the
        /// resulting set depends solely on what the service derives from that context.
        /// </summary>
        public virtual FolderForTree[] GetMyRecentFoldersForTree(AbstractUserContext userContext) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetMyRecentFoldersForTree");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginGetMyRecentFoldersForTree(userContext, null, null);
                return serviceClient.EndGetMyRecentFoldersForTree(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [GetMyRecentFoldersForTree] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Adds folderId to the favorites tied to userContext. The method returns nothing, so
        /// whether adding the same folder again is ignored or rejected shows only as a normal
        /// return or a rethrown exception.
        /// </summary>
        public virtual void AddFolderToFavorites(AbstractUserContext userContext, string folderId) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "AddFolderToFavorites");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginAddFolderToFavorites(userContext, folderId, null, null);
                // Waiting here ensures that a FolderInFavorites call made after this method
                // returns is sent only after this reply has arrived.
                serviceClient.EndAddFolderToFavorites(callResult);
                return;
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [AddFolderToFavorites] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [AddFolderToFavorites] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Counterpart to AddFolderToFavorites, with the same one-way shape. FolderInFavorites can
        /// confirm the result afterwards, at the cost of another round trip with its own proxy.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(AbstractUserContext userContext, string folderId) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "RemoveFolderFromFavorites");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
                // As with the other void calls, a fault from the service surfaces only through
                // this End call, which is why it is not skipped even though nothing is returned.
                serviceClient.EndRemoveFolderFromFavorites(callResult);
                return;
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [RemoveFolderFromFavorites] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Checks whether a single folder is a favorite. Each check builds its own proxy and passes
        /// it to CloseProxy, so testing many folders this way costs one round trip per folder.
        /// </summary>
        public virtual bool FolderInFavorites(AbstractUserContext userContext, string folderId) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "FolderInFavorites");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginFolderInFavorites(userContext, folderId, null, null);
                return serviceClient.EndFolderInFavorites(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [FolderInFavorites] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [FolderInFavorites] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Returns favorite folders as full Folder objects, while GetMyFavoritesForTree returns the
        /// FolderForTree form. Both send only userContext.
        /// </summary>
        public virtual Folder[] GetMyFavorites(AbstractUserContext userContext) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetMyFavorites");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginGetMyFavorites(userContext, null, null);
                return serviceClient.EndGetMyFavorites(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [GetMyFavorites] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [GetMyFavorites] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Tree form of the favorites list, with the same single-argument call shape and the same
        /// blocking Begin and End pair as GetMyFavorites.
        /// </summary>
        public virtual FolderForTree[] GetMyFavoritesForTree(AbstractUserContext userContext) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetMyFavoritesForTree");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginGetMyFavoritesForTree(userContext, null, null);
                return serviceClient.EndGetMyFavoritesForTree(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [GetMyFavoritesForTree] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [GetMyFavoritesForTree] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// types and filterNames are sent as given. Null or empty arrays are not replaced here, so
        /// their meaning is left to the service.
        /// </summary>
        public virtual FavoriteReturn[] GetMyFavoriteEntities(AbstractUserContext userContext, EntityTypeInfo[] types, string[] filterNames) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetMyFavoriteEntities");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // Both arrays cross the wire as part of this one request, so the reply already
                // reflects the filtering the service applies; nothing is filtered again on this
                // side.
                System.IAsyncResult callResult = serviceClient.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
                return serviceClient.EndGetMyFavoriteEntities(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [GetMyFavoriteEntities] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [GetMyFavoriteEntities] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
        
        /// <summary>
        /// Returns the service's boolean for the user in userContext. As with the other calls, the
        /// finally block runs, including CloseProxy, before the value reaches the caller.
        /// </summary>
        public virtual bool RecentIsEmpty(AbstractUserContext userContext) {
                string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "RecentIsEmpty");
                System.ServiceModel.Channels.Binding currentBinding;
                if ((this.Binding == null)) {
                    currentBinding = ServiceClientFactory.Binding;
                }
                else {
                    currentBinding = this.Binding;
                }
                string currentUrl;
                if ((this.Url == null)) {
                    currentUrl = (ServiceClientFactory.BaseUrl + "UPSService");
                }
                else {
                    currentUrl = this.Url;
                }
                IUPSService serviceClient = new UPSServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
                DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult callResult = serviceClient.BeginRecentIsEmpty(userContext, null, null);
                return serviceClient.EndRecentIsEmpty(callResult);
            }
                catch (Exception ex) {
                    log.LogError(null, ex, "[CLIENT] [RecentIsEmpty] error calling");
                    throw;
                }
                finally {
                    log.LogDebug(null, ("[CLIENT] [RecentIsEmpty] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                    TorveNor.ClientsProfiler.Done(profileId);
                    CloseProxy(serviceClient);
                }
        }
    }
}
