/*
 * Exposes the remote software service as ordinary blocking methods, so callers get results and
 * exceptions directly. Every public method builds a fresh WCF client from the Binding and Url
 * properties, falling back to ServiceClientFactory defaults when they are null. Each call is
 * registered with ClientsProfiler and logged, then runs as a Begin/End pair that waits for the
 * reply. A failure is logged and rethrown; on either outcome a finally block logs the elapsed
 * time, marks the profiler entry done and closes the channel through CloseClient. The url and
 * binding fields are the only state kept between calls.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Runtime.Serialization.Json;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Folder;


namespace Decisions.Tasks.Service.CMDB
{
    public partial class SoftwareServiceClient
    {
        /// <summary>
        /// Endpoint override read at the start of every call; null means the address is built as
        /// ServiceClientFactory.BaseUrl + "SoftwareService". A change affects only calls made after
        /// it, since each call copies the value into a local first.
        /// </summary>
        private string url;
        /// <summary>
        /// Binding override read at the start of every call; null means
        /// ServiceClientFactory.Binding is used instead.
        /// </summary>
        private Binding binding;

        /// <summary>
        /// Releases a per-call client. It is called from each method's finally block, so it must
        /// not throw, or it would replace the exception the service call raised. A client that is
        /// not an ICommunicationObject has no channel to release and is left alone.
        /// </summary>
        private static void CloseClient(ISoftwareService client)
        {
            ICommunicationObject channel = client as ICommunicationObject;
            if (channel == null)
                return;
            try
            {
                // WCF rejects Close on a faulted channel, so a faulted one is aborted at once
                // instead of attempting a graceful close.
                if (channel.State == CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            }
            catch (Exception)
            {
                // Close can fail, for example on a timeout or a broken connection. Aborting still
                // frees the channel, and the exception is swallowed so that cleanup never masks
                // the caller's result or the original error.
                channel.Abort();
            }
        }

        /// <summary>
        /// Setting this to null restores the default address built from
        /// ServiceClientFactory.BaseUrl. It is virtual, so a subclass can compute the address per
        /// call.
        /// </summary>
        public virtual string Url
        {
            get { return url; }
            set { url = value; }
        }

        /// <summary>
        /// Setting this to null restores ServiceClientFactory.Binding. Each call builds a new
        /// client with whichever binding is in effect at that moment.
        /// </summary>
        public virtual Binding Binding
        {
            get { return binding; }
            set { binding = value; }
        }
        /// <summary>
        /// Asks the service for a session user context for the given user id and password. It uses
        /// the same create, call, log and close sequence as every other method here.
        /// </summary>
        public virtual SessionUserContext GetSessionUserContext(String userId, String password)
        {
            // The profiler entry is created before anything else, so that the finally block always
            // has an id to pass to Done, even when building the client fails later.
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetSessionUserContext");
            // A null property falls back to the factory-wide binding. A set property wins, so one
            // instance can point at a different transport without touching the global default.
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // The base URL and the service name are joined with no separator. For example, a base
            // of "X/" gives "X/SoftwareService", so the base has to supply its own trailing
            // separator.
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            // A new client is created for each call and closed in finally, so no channel is shared
            // between calls or between threads that use the same instance.
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            // Captured just before the try block so that the finally block can report the duration
            // of the whole call, whether it succeeds or fails.
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                // Marks the start of the actual remote call for the profiler. It comes after the
                // client is built, so setup time is not counted as call time.
                ClientsProfiler.CallingApi(apiCallInfoId);
                // Begin is given no callback or state, and End is called on its result at once,
                // which blocks this thread until the reply arrives. The returned value is handed
                // back only after the finally block has run.
                return client.EndGetSessionUserContext(client.BeginGetSessionUserContext(userId, password, null, null));
            }
            catch (Exception ex)
            {
                // The failure is logged with its exception, then rethrown with a bare throw, which
                // keeps the original stack trace for the caller.
                log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally
            {
                // Runs on success and on failure. The duration is rounded to two decimals, for
                // example 1.23456 seconds is logged as "1.23s".
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Pairs with CreateApiCall above. Because it sits in finally, every profiled call
                // is closed out, even when the call throws.
                ClientsProfiler.Done(apiCallInfoId);
                // Runs last, after logging and profiling, so a slow Close or Abort does not change
                // the recorded duration.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Same as GetSessionUserContext but returns a password-credentials user context. The
        /// credentials travel unchanged in the request.
        /// </summary>
        public virtual PasswordCredentialsUserContext GetPasswordUserContext(String userId, String password)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetPasswordUserContext");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // Blocks until the service replies. Any fault raised by End reaches the catch
                // block below.
                return client.EndGetPasswordUserContext(client.BeginGetPasswordUserContext(userId, password, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Requests a guest user context. It takes no credentials, so the Begin call receives only
        /// the null callback and state.
        /// </summary>
        public virtual GuestUserContext GetGuestUserContext()
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetGuestUserContext");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // Begin has no parameters other than the null callback and state, and End
                // completes the call synchronously.
                return client.EndGetGuestUserContext(client.BeginGetGuestUserContext(null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Asks the service whether an item with the given id exists, using the caller's user
        /// context.
        /// </summary>
        public virtual bool Exists(AbstractUserContext userContext, String id)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "Exists");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Exists] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // The boolean comes straight from the service reply. An error surfaces as an
                // exception rather than as false.
                return client.EndExists(client.BeginExists(userContext, id, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the folders the service associates with the given folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(AbstractUserContext userContext, String folderID)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetByFolderID");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // The array is returned as received. Whether it can be null or empty depends on
                // the service reply.
                return client.EndGetByFolderID(client.BeginGetByFolderID(userContext, folderID, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Fetches a single folder by id for the given user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(AbstractUserContext userContext, String id)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetByID");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // Returns whatever End yields. A missing id is handled by the service, not by this
                // wrapper.
                return client.EndGetByID(client.BeginGetByID(userContext, id, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Fetches every folder the service returns for this user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(AbstractUserContext userContext)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAll");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // Only the user context is sent. The whole result array is passed back to the
                // caller.
                return client.EndGetAll(client.BeginGetAll(userContext, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends a folder to the service to be saved. There is no return value, so success means
        /// only that no exception was thrown.
        /// </summary>
        public virtual void Save(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "Save");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Save] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // End still has to be called with no result to read, because it completes the
                // operation and rethrows any server fault. Skipping it would lose errors and leave
                // the Save unfinished before the channel is closed.
                client.EndSave(client.BeginSave(userContext, entity, null, null));
                // The explicit return makes no difference to the outcome. The finally block still
                // runs the logging, the profiler and the close.
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [Save] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Asks the service to delete the item with the given id. Like Save, it reports failure
        /// only by throwing.
        /// </summary>
        public virtual void Delete(AbstractUserContext userContext, String id)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "Delete");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Delete] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // Calling End is what turns a failed delete into an exception. The channel is
                // closed afterwards in finally.
                client.EndDelete(client.BeginDelete(userContext, id, null, null));
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Searches folders on the service. searchFor and matchType are forwarded unchanged, so the
        /// service decides how the text is matched.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(AbstractUserContext userContext, String searchFor, QueryMatchType matchType)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "Search");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Search] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // Both search arguments are passed before the null callback and state. The result
                // array is returned as received.
                return client.EndSearch(client.BeginSearch(userContext, searchFor, matchType, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [Search] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the caller's recent folders in the tree-item form, FolderForTree, rather than as
        /// full Folder objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(AbstractUserContext userContext)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetMyRecentFoldersForTree");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // Only the user context is sent. The service decides which folders count as recent
                // for that user.
                return client.EndGetMyRecentFoldersForTree(client.BeginGetMyRecentFoldersForTree(userContext, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Adds the given folder to the caller's favorites on the service. It reports failure only
        /// by throwing.
        /// </summary>
        public virtual void AddFolderToFavorites(AbstractUserContext userContext, String folderId)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "AddFolderToFavorites");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // End confirms completion and surfaces any fault from the service.
                client.EndAddFolderToFavorites(client.BeginAddFolderToFavorites(userContext, folderId, null, null));
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Removes the given folder from the caller's favorites on the service. Failure surfaces as
        /// an exception.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(AbstractUserContext userContext, String folderId)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "RemoveFolderFromFavorites");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // Same completion pattern as AddFolderToFavorites: End is called only to finish
                // the operation and rethrow any fault.
                client.EndRemoveFolderFromFavorites(client.BeginRemoveFolderFromFavorites(userContext, folderId, null, null));
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Asks whether the given folder is among the caller's favorites. The answer comes from the
        /// service on every call, with nothing cached here.
        /// </summary>
        public virtual bool FolderInFavorites(AbstractUserContext userContext, String folderId)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "FolderInFavorites");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // A service error throws rather than returning false, so false always means the
                // service answered no.
                return client.EndFolderInFavorites(client.BeginFolderInFavorites(userContext, folderId, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the caller's favorite folders as full Folder objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(AbstractUserContext userContext)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetMyFavorites");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // The user context is the only argument. Each call makes a fresh round trip to the
                // service.
                return client.EndGetMyFavorites(client.BeginGetMyFavorites(userContext, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the caller's favorite folders in tree-item form, the counterpart of
        /// GetMyRecentFoldersForTree for favorites.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(AbstractUserContext userContext)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetMyFavoritesForTree");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // Completed synchronously like every other call here. The array is passed through
                // as received.
                return client.EndGetMyFavoritesForTree(client.BeginGetMyFavoritesForTree(userContext, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Fetches favorite entities, with types and filterNames sent as given. This wrapper does
        /// not check whether either array is null or empty.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, String[] filterNames)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetMyFavoriteEntities");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // Both arrays are forwarded, followed by the null callback and state, and the
                // FavoriteReturn array from End is returned directly.
                return client.EndGetMyFavoriteEntities(client.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyFavoriteEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Asks the service whether the caller's recent list is empty, without fetching the list
        /// itself.
        /// </summary>
        public virtual bool RecentIsEmpty(AbstractUserContext userContext)
        {
            var apiCallInfoId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "RecentIsEmpty");
            Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string serviceUrl = Url == null ? ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
            ISoftwareService client = new SoftwareServiceWCFClient(bindingToUse, new EndpointAddress(serviceUrl));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
                ClientsProfiler.CallingApi(apiCallInfoId);
                // The boolean comes straight from End. Errors surface as exceptions, after the
                // finally block has logged the duration and closed the client.
                return client.EndRecentIsEmpty(client.BeginRecentIsEmpty(userContext, null, null));
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [RecentIsEmpty] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallInfoId);
                CloseClient(client);
            }
        }

    }

}
