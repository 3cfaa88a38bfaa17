/*
 * Exposes each operation of IMonitorService as a blocking method. Every public method builds a new
 * MonitorServiceWCFClient from this instance's Binding and Url, falling back to the
 * ServiceClientFactory defaults while either is null. It starts the asynchronous Begin operation
 * and waits on the matching End straight away. Around that call it opens a profiler entry, logs
 * the start, any error and the elapsed seconds, and rethrows failures unchanged. Its finally block
 * ends the profiler entry and passes the channel to CloseClient, so no channel outlives a single
 * call. The only state shared between calls is the optional Url and Binding overrides.
 */
namespace Decisions.Tasks.Service.CMDB {
    using TorveNor.Utilities;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    /// <summary>
    /// Instance of ServiceClient class for easy calling
    /// </summary>
    public partial class MonitorServiceClient {
        
        /// <summary>
        /// Endpoint override that every call reads when it builds its own client. Changing it
        /// affects only calls started afterwards, because nothing caches the address.
        /// </summary>
        private string url;
        /// <summary>
        /// Service URL
        /// If null, the base url of the ServiceClientFactory followed by the service name is used.
        /// </summary>
        public virtual string Url { get { return url; } set { url = value; } }
        /// <summary>
        /// Binding override, read the same way as url when each call constructs its client. While
        /// this stays null, the factory's Binding is used.
        /// </summary>
        private Binding binding;
        /// <summary>
        /// Service Binding
        /// If null, the binding of the ServiceClientFactory is used.
        /// </summary>
        public virtual Binding Binding { get { return binding; } set { binding = value; } }
        
        /// <summary>
        /// Disposes a per-call channel without ever throwing. This matters because it runs inside
        /// finally blocks, where a new exception would replace the operation's own exception or
        /// discard its return value.
        /// </summary>
        private static void CloseClient(IMonitorService client) {
            // A client that does not implement ICommunicationObject has no channel lifecycle to
            // end, so the method simply returns.
            ICommunicationObject channel = client as ICommunicationObject;
            if (channel == null) return;
            try {
                // A faulted channel is aborted, because Close on a faulted WCF channel throws. A
                // healthy channel is closed gracefully, which lets pending work and the session
                // shut down properly.
                if (channel.State == CommunicationState.Faulted) channel.Abort(); else channel.Close();
            } catch (Exception) {
                // Close itself can fail, for example on timeout or a communication error. The
                // exception is swallowed and the channel is aborted, so its resources are still
                // released.
                channel.Abort();
            }
        }
        
        /// <summary>
        /// Get the SessionUserContext object for the web client, this should be stored and used for future web service calls.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="password"></param>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // Registers the call with the profiler under the contract name and operation name
            // before any network work. The returned id pairs this entry with the later CallingApi
            // and Done calls.
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetSessionUserContext");
            IMonitorService _svcClient;
            // The ?? operator binds more loosely than +, so the expression reads Url ?? (BaseUrl +
            // "MonitorService"). An explicit Url is used verbatim, and the suffix is only appended
            // to the factory base: a base of X/ yields X/MonitorService. Construction sits before
            // the try, so if it throws, neither the error log nor the finally block runs.
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            // Start time for the duration logged in finally. It covers everything from here on,
            // including channel opening and the round trip.
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [GetSessionUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // Both the callback and the state are null, because End is called on the next
                // line. End blocks until the reply arrives, so the asynchronous contract is used
                // synchronously.
                IAsyncResult asyncResult = _svcClient.BeginGetSessionUserContext(userId, password, null, null);
                return _svcClient.EndGetSessionUserContext(asyncResult);
            } catch (Exception e) {
                // Logs with the exception attached. The bare throw then rethrows it with its
                // original stack trace, so callers see the service or channel exception itself
                // rather than a wrapper.
                log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            } finally {
                // Runs on success and failure alike. The duration is rounded to two decimals, so
                // 1.2349 seconds is logged as 1.23s.
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                // Closing comes last so that the log and profiler entries are written whether or
                // not closing succeeds. CloseClient never throws, so the returned context or the
                // in-flight exception reaches the caller intact.
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Get the PasswordUserContext object for the web client, this should be stored and used for future web service calls.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="password"></param>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            // Same lifecycle as GetSessionUserContext. Only the operation name passed to the
            // profiler and the log text differ.
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetPasswordUserContext");
            IMonitorService _svcClient;
            // Each call opens its own channel, even when several contexts are requested in a row.
            // Url and Binding are read again at this point.
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // No user context is sent here: userId and password travel as plain operation
                // parameters. Any protection of them in transit depends on the binding in use.
                IAsyncResult asyncResult = _svcClient.BeginGetPasswordUserContext(userId, password, null, null);
                return _svcClient.EndGetPasswordUserContext(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                // The channel is closed before the caller receives the context, so nothing stays
                // open between this call and later ones.
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Get the GuestUserContext object for the web client, this should be stored and used for future web service calls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            // Profiler registration happens before the client is created, exactly as in the other
            // operations.
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetGuestUserContext");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // The operation takes no parameters, so Begin receives only the null callback and
                // state.
                IAsyncResult asyncResult = _svcClient.BeginGetGuestUserContext(null, null);
                return _svcClient.EndGetGuestUserContext(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Check if a Monitor exists by id
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Each call gets its own profiler id, so concurrent calls on one instance are tracked
            // separately.
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "Exists");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // userContext and id are passed as given. This method does no null or empty
                // checks, so such values reach the service, which decides the outcome.
                IAsyncResult asyncResult = _svcClient.BeginExists(userContext, id, null, null);
                // Returns the service's bool directly. False is an ordinary answer, whereas a
                // failed call surfaces as an exception from End, never as false.
                return _svcClient.EndExists(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [Exists] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Gets Monitors by folder
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            // The profiler records the operation as GetByFolderID, matching the contract method
            // invoked below.
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetByFolderID");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // folderID goes to the service unchanged; the argument name is folderID here,
                // while other operations call it folderId or id.
                IAsyncResult asyncResult = _svcClient.BeginGetByFolderID(userContext, folderID, null, null);
                // The array comes straight from the reply without post-processing. Whether an
                // unknown folder yields an empty array or null is left to the service.
                return _svcClient.EndGetByFolderID(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetByFolderID] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Gets a Monitor object by id
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetByID");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // id is forwarded without validation, as in Exists and Delete.
                IAsyncResult asyncResult = _svcClient.BeginGetByID(userContext, id, null, null);
                // The single Folder is returned as deserialized. This method adds no not-found
                // handling of its own, so a missing item results in whatever the service sends
                // back.
                return _svcClient.EndGetByID(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetByID] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Gets all Monitor objects
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAll");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // Only the user context is sent and there are no paging parameters. The whole
                // result arrives in one reply and must fit the binding's message size limits.
                IAsyncResult asyncResult = _svcClient.BeginGetAll(userContext, null, null);
                // The returned array is a fresh deserialized copy, so changing it does not affect
                // the server until Save is called with an element.
                return _svcClient.EndGetAll(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAll] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Save a Monitor object
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "Save");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // entity is serialized into the request as passed. EndSave returns nothing, so any
                // values the server assigns while saving are not written back into the caller's
                // instance.
                IAsyncResult asyncResult = _svcClient.BeginSave(userContext, entity, null, null);
                // End must still be called for a void operation. It waits for completion and
                // rethrows any fault the service returned; without it, a failed save would go
                // unnoticed.
                _svcClient.EndSave(asyncResult);
                // This return still passes through finally, so the timing log, profiler end and
                // channel close all happen before the caller resumes.
                return;
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [Save] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Delete a Monitor object by id
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "Delete");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // Delete takes only the id and the user context, not the entity, so a stale local
                // object does not influence what is removed.
                IAsyncResult asyncResult = _svcClient.BeginDelete(userContext, id, null, null);
                // As with Save, End makes the method wait and surface a service fault. Without it,
                // the method could return while the delete was still in progress.
                _svcClient.EndDelete(asyncResult);
                return;
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [Delete] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Search for Monitors by a field
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "Search");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // matchType, a QueryMatchType from the ORM layer, is forwarded unchanged together
                // with searchFor. How the two combine into a query is decided entirely by the
                // service.
                IAsyncResult asyncResult = _svcClient.BeginSearch(userContext, searchFor, matchType, null, null);
                // An error here is logged under Search and rethrown, so a rejected query reaches
                // the caller as the original exception.
                return _svcClient.EndSearch(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [Search] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Returns a flattened recent hierarchy optimized for easier access.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetMyRecentFoldersForTree");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // The user context is the only input, so the returned tree can depend only on it
                // and on server-side state.
                IAsyncResult asyncResult = _svcClient.BeginGetMyRecentFoldersForTree(userContext, null, null);
                // FolderForTree entries are returned exactly as received, in the server's order.
                return _svcClient.EndGetMyRecentFoldersForTree(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Adds the specify Folder to the User's Favorites
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "AddFolderToFavorites");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // folderId names the folder to add; the user it applies to comes only from
                // userContext.
                IAsyncResult asyncResult = _svcClient.BeginAddFolderToFavorites(userContext, folderId, null, null);
                // Waiting on End means the favorite has been stored, or a fault raised, by the
                // time the method returns. A later FolderInFavorites call therefore sees the
                // change.
                _svcClient.EndAddFolderToFavorites(asyncResult);
                return;
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Removes the specified Folder from the User's Favorites
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "RemoveFolderFromFavorites");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // Mirror of AddFolderToFavorites with the same argument pair. Whether removing a
                // folder that is not a favorite is an error is decided by the service.
                IAsyncResult asyncResult = _svcClient.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
                // End is required here too; it surfaces any fault from the removal.
                _svcClient.EndRemoveFolderFromFavorites(asyncResult);
                return;
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Checks if the specified Folder is in the Logged In User's Favorites
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "FolderInFavorites");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // The answer is specific to the user in userContext, so the same folderId can give
                // different results for different contexts.
                IAsyncResult asyncResult = _svcClient.BeginFolderInFavorites(userContext, folderId, null, null);
                // True or false comes straight from the service. Failures are never turned into
                // false; they propagate as exceptions after logging.
                return _svcClient.EndFolderInFavorites(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Gets all the Folders the logged in user has favorited.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetMyFavorites");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // Returns full Folder objects, whereas GetMyFavoritesForTree below returns
                // FolderForTree entries for the same user.
                IAsyncResult asyncResult = _svcClient.BeginGetMyFavorites(userContext, null, null);
                return _svcClient.EndGetMyFavorites(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Returns a flattened favorites hierarchy optimized for easier access and presentation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetMyFavoritesForTree");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [GetMyFavoritesForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // Same inputs as GetMyFavorites; only the operation, and so the shape of the
                // result, differs.
                IAsyncResult asyncResult = _svcClient.BeginGetMyFavoritesForTree(userContext, null, null);
                return _svcClient.EndGetMyFavoritesForTree(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Gets the user's favorite entities, the Users, Roles, Folders and Monitor Tasks that the
        /// user has specified on their page.
        /// </summary>
        /// <param name="types"> Which types will be sent back from the server. If not specified
        /// it will default to all.</param>
        /// <param name="filterNames"> Filter by name if specified.</param>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            // The profiler entry covers the whole call, including serialization of both arrays.
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetMyFavoriteEntities");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [GetMyFavoriteEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // types and filterNames are forwarded exactly as passed, including null or empty
                // arrays. Any defaulting or filtering happens on the service side, not here.
                IAsyncResult asyncResult = _svcClient.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
                // Each FavoriteReturn is passed back without being regrouped or filtered by this
                // method.
                return _svcClient.EndGetMyFavoriteEntities(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyFavoriteEntities] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                CloseClient(_svcClient);
            }
        }
        
        /// <summary>
        /// Checks if the user has any recently.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Registered under the name RecentIsEmpty, so its timings can be told apart from those
            // of GetMyRecentFoldersForTree.
            string callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "RecentIsEmpty");
            IMonitorService _svcClient;
            _svcClient = new MonitorServiceWCFClient(Binding ?? TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService"));
            DateTime lastCallTime = DateUtilities.Now();
            try {
                log.LogDebug(null,"[CLIENT] [RecentIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(callID);
                // A lightweight check that sends only the context, letting callers test for recent
                // items without fetching the folder tree.
                IAsyncResult asyncResult = _svcClient.BeginRecentIsEmpty(userContext, null, null);
                // The boolean is returned unchanged. An unreachable service raises an exception
                // instead of reporting an empty or non-empty list.
                return _svcClient.EndRecentIsEmpty(asyncResult);
            } catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [RecentIsEmpty] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((DateUtilities.Now() - lastCallTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callID);
                // As in every method above, the channel is released last, after the duration log
                // and profiler end.
                CloseClient(_svcClient);
            }
        }
    }
}
