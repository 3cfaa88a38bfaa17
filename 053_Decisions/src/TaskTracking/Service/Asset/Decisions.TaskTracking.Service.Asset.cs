/*
 * Forwards each asset-service operation to a remote endpoint through a new WCF client, and wraps
 * every call with profiling, debug and error logging, and timing. Each method follows the same
 * path. It registers a profiler call name built from the contract and operation names, then takes
 * the binding and address from the instance properties or the shared factory defaults. It creates
 * the client, logs and marks the call as started, and invokes the remote operation. Its finally
 * block logs the elapsed seconds, marks the profiler call done and closes the client. The only
 * state shared between calls is Url and Binding, which every call reads fresh, so no channel is
 * reused and no call order is required.
 */
using System;
using System.ServiceModel;
using Decisions.TaskTracking.Service.Asset;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
namespace Decisions.TaskTracking.Service.Asset {
    public partial class AssetServiceClient {
        /// <summary>
        /// Endpoint address for every call. When it is null, each call falls back to the factory
        /// base URL with "AssetService" appended. Only null triggers the fallback, so an empty
        /// string is passed to the endpoint as it is. A new value affects calls that start
        /// afterwards.
        /// </summary>
        public virtual string Url {
            get;
            set;
        }
        /// <summary>
        /// WCF binding given to every new client. When it is null, each call uses the shared
        /// factory binding instead. Like Url, it is read at the start of each call rather than
        /// captured once, so it can be changed between calls.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding {
            get;
            set;
        }
        /// <summary>
        /// Returns the session context that the remote service builds for the given credentials.
        /// The wrapper does not validate userId or password and forwards both unchanged, nulls
        /// included.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // The profiler call name pairs the contract's full name with the operation name. The
            // same value must reach both CallingApi and Done so the profiler can match the start
            // and end of this call.
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetSessionUserContext");
            // The property is copied into a local so it is read once. Changing Binding while this
            // call runs does not affect the client built here.
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            // Url is also copied once. Outside this method the null check is the only place the
            // factory default is consulted.
            string url = this.Url;
            if ((url == null)) {
                // The concatenation adds no separator, so BaseUrl must already end with a slash. A
                // base of "svc/" gives "svc/AssetService", while "svc" gives "svcAssetService".
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            // A client is created for every call and closed in the finally block below. Nothing
            // about the channel outlives this method, so a faulted channel from an earlier call
            // cannot reach this one.
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken before the try so the finally block can always compute the
            // elapsed time, including when the remote call throws.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // The return value is evaluated before the finally block runs, so closing the
                // client afterwards does not change what the caller receives.
                return client.GetSessionUserContext(userId, password);
            }
            catch (System.Exception e) {
                // Catching System.Exception logs every failure, including communication and fault
                // exceptions. The bare throw below rethrows the same object with its original
                // stack trace, so callers see exactly what the client raised.
                log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally {
                // Runs after both success and failure. Elapsed seconds are rounded to two
                // decimals, so a call lasting 1.236 seconds is logged as "1.24s". The time is
                // taken here, before the close below, so closing the client is not counted.
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Closes the profiler entry that CallingApi opened. Because it sits in finally, a
                // failed call is still marked done and no entry is left open.
                TorveNor.ClientsProfiler.Done(callingApi);
                // The client is closed last, after the result or exception has been determined. An
                // exception thrown here would replace the pending result or the original error.
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Same sequence as GetSessionUserContext, but returns a password-credentials context.
        /// userId and password are forwarded unchanged, and any failure is logged and rethrown.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            // The operation name passed here is what the profiler records. When copying this
            // method, change it together with the client call and the log tags, or timings are
            // attributed to the wrong operation.
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // Unlike the entity operations further down, this call and the two around it take
                // no AbstractUserContext, only raw credentials or nothing.
                return client.GetPasswordUserContext(userId, password);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Takes no arguments, so the context returned is decided wholly by the remote side.
        /// Binding and address fallback, logging, profiling and cleanup run in the same order as in
        /// the other calls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // The result goes back as it was received. A null from the remote side is not
                // replaced with a default guest context here.
                return client.GetGuestUserContext();
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Returns the remote answer directly. When the call fails, the exception propagates
        /// instead of being turned into false, so callers must not read an exception as "does not
        /// exist".
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "Exists");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // userContext and id are forwarded unchanged. No local check rejects a null or
                // empty id before the round trip.
                return client.Exists(userContext, id);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Returns the Folder array that the remote call produces for folderID. The wrapper does
        /// not filter or replace it, so a null or empty result reaches the caller unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetByFolderID");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // Only this line differs from the shared pattern. Everything before it resolves
                // the connection, and everything after it is cleanup that runs whatever the
                // outcome.
                return client.GetByFolderID(userContext, folderID);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Single-item lookup by id. Whatever the remote call returns, including null, is passed
        /// back without a check, so callers handle a missing folder themselves.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetByID");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                return client.GetByID(userContext, id);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Sends only the user context. The whole returned array is passed through, so its size
        /// depends entirely on the remote side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAll");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                return client.GetAll(userContext);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Void operation, so the body nests two trys. The inner try/catch logs and rethrows, and
        /// the outer try/finally does the timing, profiler and close steps. The behaviour matches
        /// the value-returning methods, since the finally still runs after the catch rethrows.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "Save");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                try {
                    log.LogDebug(null, "[CLIENT] [Save] calling");
                    TorveNor.ClientsProfiler.CallingApi(callingApi);
                    // The entity is forwarded as given. With no return value, success is signalled
                    // only by the absence of an exception.
                    client.Save(userContext, entity);
                }
                catch (System.Exception e) {
                    log.LogError(null, e, "[CLIENT] [Save] error calling");
                    // The rethrow leaves the inner block first, so the error is logged before the
                    // outer finally writes the timing line and closes the client.
                    throw;
                }
            }
            finally {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Uses the same nested try layout as Save. The id is forwarded unchanged, and the only
        /// sign of success is that no exception reaches the caller.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "Delete");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                try {
                    log.LogDebug(null, "[CLIENT] [Delete] calling");
                    TorveNor.ClientsProfiler.CallingApi(callingApi);
                    // The outcome of deleting an id that does not exist depends only on the remote
                    // operation. This wrapper adds no local check.
                    client.Delete(userContext, id);
                }
                catch (System.Exception e) {
                    log.LogError(null, e, "[CLIENT] [Delete] error calling");
                    throw;
                }
            }
            finally {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// searchFor and matchType are forwarded together without inspection. How matchType changes
        /// the matching is decided by the remote operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "Search");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // A null or empty searchFor is sent as it is. The resulting array is returned
                // without filtering or sorting.
                return client.Search(userContext, searchFor, matchType);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [Search] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Returns FolderForTree items rather than Folder, so the result is a different shape from
        /// GetAll or GetByFolderID. The wrapper steps are identical.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyRecentFoldersForTree");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // The user context is the only input, so the folders returned depend on the
                // context sent.
                return client.GetMyRecentFoldersForTree(userContext);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Void call with the nested try layout. folderId is forwarded unchanged, and whether a
        /// folder already in favorites is accepted is left to the remote side.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AddFolderToFavorites");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                try {
                    log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                    TorveNor.ClientsProfiler.CallingApi(callingApi);
                    // There is no local record of favorites. Each add is a separate round trip
                    // with its own client, profiler entry and timing log line.
                    client.AddFolderToFavorites(userContext, folderId);
                }
                catch (System.Exception e) {
                    log.LogError(null, e, "[CLIENT] [AddFolderToFavorites] error calling");
                    throw;
                }
            }
            finally {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Mirror of AddFolderToFavorites with the same nested try layout. Success is inferred from
        /// the absence of an exception.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "RemoveFolderFromFavorites");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                try {
                    log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                    TorveNor.ClientsProfiler.CallingApi(callingApi);
                    // Removing a folder that is not in favorites behaves however the remote
                    // operation decides. No pre-check is made here.
                    client.RemoveFolderFromFavorites(userContext, folderId);
                }
                catch (System.Exception e) {
                    log.LogError(null, e, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                    throw;
                }
            }
            finally {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Boolean query. As with Exists, a failed call throws rather than returning false, so a
        /// false result always comes from the remote side.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "FolderInFavorites");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // folderId is sent as given. A separate call is needed for each folder, and each
                // opens and closes its own client.
                return client.FolderInFavorites(userContext, folderId);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Returns full Folder objects for the favorites. GetMyFavoritesForTree below returns the
        /// tree-shaped FolderForTree form instead.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyFavorites");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // The returned array is handed back unchanged, whether null or empty.
                return client.GetMyFavorites(userContext);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Tree-shaped variant of GetMyFavorites. Both are separate remote calls, and the wrapper
        /// takes no result from one to build the other.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyFavoritesForTree");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // Like GetMyRecentFoldersForTree, only the user context is sent.
                return client.GetMyFavoritesForTree(userContext);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Forwards the types and filterNames arrays with the user context. Neither array is
        /// checked, so null or empty arrays reach the remote operation as they are.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyFavoriteEntities");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // Results come back as FavoriteReturn items rather than Folder, and are returned
                // as received.
                return client.GetMyFavoriteEntities(userContext, types, filterNames);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyFavoriteEntities] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Boolean emptiness check on the remote side. A failure raises an exception instead of
        /// yielding true or false.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "RecentIsEmpty");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // Calling this before GetMyRecentFoldersForTree costs its own round trip. The two
                // calls are independent, and their results can differ if the data changes between
                // them.
                return client.RecentIsEmpty(userContext);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [RecentIsEmpty] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
        /// <summary>
        /// Companion to RecentIsEmpty for favorites, with the same failure behaviour: the exception
        /// is logged and rethrown.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string callingApi = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "FavoritesIsEmpty");
            System.ServiceModel.Channels.Binding binding = this.Binding;
            if ((binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            string url = this.Url;
            if ((url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "AssetService");
            }
            Decisions.TaskTracking.Service.Asset.IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(callingApi);
                // As with every call in this class, the profiler entry and client are closed in
                // finally even when this remote call throws.
                return client.FavoritesIsEmpty(userContext);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [FavoritesIsEmpty] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingApi);
                CloseAssetServiceClient(client);
            }
        }
    }
}
#pragma warning restore 1591
