/*
 * Turns each operation of the ITaskServiceOf_BasicTaskData contract into a blocking call that
 * opens its own proxy, runs the operation's Begin/End pair and then gives the proxy up. Every
 * method follows the same steps. It resolves the endpoint from Url and Binding, falling back to
 * the ServiceClientFactory defaults when either is null. It builds a
 * TaskServiceOf_BasicTaskDataWCFClient, notes the start time, logs and reports the call to
 * ClientsProfiler, and makes the call. In its finally block it logs the elapsed seconds, reports
 * Done and passes the proxy to CloseClient. The endpoint settings are read fresh on every call, so
 * changing them affects only later calls, and any failure is logged under the operation's name and
 * rethrown unchanged.
 */
namespace Decisions.TaskTracking.Service
{
    public partial class TaskServiceOf_BasicTaskDataClient
    {
        /// <summary>
        /// Backing store for Url. Null, the default, means each call builds its address from the
        /// factory's base URL instead.
        /// </summary>
        private string url;
        /// <summary>
        /// Address override for every operation below. Any non-null value is used exactly as given,
        /// including an empty string. EndpointAddress is built from it before the try block, so a
        /// value it cannot parse throws straight to the caller without the error log or
        /// CloseClient.
        /// </summary>
        public virtual string Url
        {
          get
          {
            return url;
          }
          set
          {
            url = value;
          }
        }
        /// <summary>
        /// Backing store for Binding. Null means the factory's shared binding is used for each
        /// call.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        /// <summary>
        /// Binding override for every operation. Each method reads it once, just before it builds
        /// its proxy, so a value set from another thread mid-call applies only to later calls.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding
        {
          get
          {
            return binding;
          }
          set
          {
            binding = value;
          }
        }
        /// <summary>
        /// Exchanges a user id and password for a session user context. Like every method here, it
        /// creates a new proxy for this one call, so no channel is reused between calls and no
        /// proxy outlives the method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            // Builds the profiler key from the contract name and the operation name. The same
            // string is passed to CallingApi and later to Done, so the two reports can be matched
            // up.
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetSessionUserContext");
            // Falls back to the factory-wide binding only when no override is set. Nothing else
            // about the binding is changed here.
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // The default address is BaseUrl with "BasicTaskService" appended directly, with no
            // separator added. BaseUrl must therefore already end in whatever separator the
            // service path needs.
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            // Proxy creation sits outside the try block. If the constructor or EndpointAddress
            // throws, nothing is logged, the profiler is never told of the call, and CloseClient
            // is not reached.
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            // Start time for the elapsed-seconds figure logged in the finally block.
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                // Starts the call with no callback and no state object. The result handle is then
                // passed straight to the End method.
                System.IAsyncResult result = service.BeginGetSessionUserContext(userId, password, null, null);
                // Under the Begin/End pattern, End waits until the operation finishes and rethrows
                // any error it raised. This makes the call synchronous from the caller's side.
                return service.EndGetSessionUserContext(result);
            }
            catch (System.Exception exception)
            {
                // Catches errors from both Begin and End, logs them with the operation name, and
                // rethrows with a bare throw so the original stack trace is kept.
                log.LogError(null, exception, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally
            {
                // Runs on both success and failure. The duration is rounded to two decimals, so
                // 1.23456 seconds is logged as "1.23s". Math.Round's default midpoint rule rounds
                // to even, so 0.125 becomes "0.12s".
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                // Runs last, after logging and profiling, so the proxy is handed to CloseClient
                // even when the call threw.
                CloseClient(service);
            }
        }
        /// <summary>
        /// Takes the same user id and password pair as GetSessionUserContext but returns a
        /// password-credentials context. The endpoint, proxy lifetime and logging are identical.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                // The credentials are forwarded untouched. Any check on them happens on the far
                // side and surfaces as an error from the End call.
                System.IAsyncResult result = service.BeginGetPasswordUserContext(userId, password, null, null);
                return service.EndGetPasswordUserContext(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Asks for a guest user context and takes no arguments. Its Begin call therefore carries
        /// only the null callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                System.IAsyncResult result = service.BeginGetGuestUserContext(null, null);
                return service.EndGetGuestUserContext(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Asks whether an item with the given id exists, using the caller's user context. The bool
        /// comes straight from EndExists, and an error is rethrown rather than turned into false.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "Exists");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                // The user context and id are sent as given. Nothing here checks them for null.
                System.IAsyncResult result = service.BeginExists(userContext, id, null, null);
                return service.EndExists(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Fetches the items in the folder with the given id. The array is returned exactly as
        /// EndGetByFolderID produces it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetByFolderID");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                // folderID is passed through unchanged. How an unknown or null id is treated is
                // decided by the service, not by this client.
                System.IAsyncResult result = service.BeginGetByFolderID(userContext, folderID, null, null);
                return service.EndGetByFolderID(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Fetches a single item by id. Whatever EndGetByID returns, null included, goes straight
        /// back to the caller.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetByID");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                System.IAsyncResult result = service.BeginGetByID(userContext, id, null, null);
                return service.EndGetByID(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Fetches every item visible to the given user context. It has no filter argument, so its
        /// Begin call carries only the context, callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAll");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                // A single round trip with no paging. The whole result comes back in one reply.
                System.IAsyncResult result = service.BeginGetAll(userContext, null, null);
                return service.EndGetAll(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Sends the entity to the service to be stored. Nothing is returned, so success shows only
        /// as the absence of an exception.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "Save");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                System.IAsyncResult result = service.BeginSave(userContext, entity, null, null);
                // EndSave is still called even though there is no result, because that call waits
                // for completion and surfaces any error from the save.
                service.EndSave(result);
                // Returning from inside the try block still runs the finally block, so the
                // duration log, Done and CloseClient follow a successful save.
                return;
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [Save] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Asks the service to remove the item with the given id. Like Save it returns nothing, and
        /// any failure comes back as the rethrown exception.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "Delete");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                System.IAsyncResult result = service.BeginDelete(userContext, id, null, null);
                // Waits for the delete to finish before the method returns, so when the caller
                // continues the service has already answered.
                service.EndDelete(result);
                return;
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Searches for searchFor using the given QueryMatchType. Both are forwarded unchanged, so
        /// how the text is matched is decided on the service side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "Search");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                // The only Begin call here with three data arguments before the callback and
                // state. Their order must follow the contract's BeginSearch signature.
                System.IAsyncResult result = service.BeginSearch(userContext, searchFor, matchType, null, null);
                return service.EndSearch(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [Search] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Returns the user's recently used folders in the FolderForTree shape rather than as full
        /// folder objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetMyRecentFoldersForTree");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                // The user context is the only input. Which folders count as recent is decided by
                // the service.
                System.IAsyncResult result = service.BeginGetMyRecentFoldersForTree(userContext, null, null);
                return service.EndGetMyRecentFoldersForTree(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Adds the folder with the given id to the user's favorites. It returns nothing, and
        /// success is known only because EndAddFolderToFavorites did not throw.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "AddFolderToFavorites");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                System.IAsyncResult result = service.BeginAddFolderToFavorites(userContext, folderId, null, null);
                // Called for completion and errors only, since the operation has no result.
                service.EndAddFolderToFavorites(result);
                return;
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Removes the folder with the given id from the user's favorites. It follows the same void
        /// pattern as AddFolderToFavorites.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "RemoveFolderFromFavorites");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                System.IAsyncResult result = service.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
                // Waits for the removal to finish, so an immediate FolderInFavorites call for the
                // same folder is sent only after the service has answered this one.
                service.EndRemoveFolderFromFavorites(result);
                return;
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Asks whether the folder with the given id is in the user's favorites. The bool is the
        /// service's reply, and an error is rethrown rather than read as false.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "FolderInFavorites");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                System.IAsyncResult result = service.BeginFolderInFavorites(userContext, folderId, null, null);
                return service.EndFolderInFavorites(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Fetches the user's favorite folders as full folder objects. GetMyFavoritesForTree
        /// returns the FolderForTree shape instead.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetMyFavorites");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                // The user context is the only data sent with this call.
                System.IAsyncResult result = service.BeginGetMyFavorites(userContext, null, null);
                return service.EndGetMyFavorites(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Returns the same favorites as FolderForTree items, using its own round trip and its own
        /// new proxy.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetMyFavoritesForTree");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                System.IAsyncResult result = service.BeginGetMyFavoritesForTree(userContext, null, null);
                return service.EndGetMyFavoritesForTree(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
        /// <summary>
        /// Fetches the user's favorite entities, narrowed by the given entity types and filter
        /// names, and returns them as FavoriteReturn items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
            string methodString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetMyFavoriteEntities");
            System.ServiceModel.Channels.Binding newBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string newUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            ITaskServiceOf_BasicTaskData service = new TaskServiceOf_BasicTaskDataWCFClient(newBinding, new System.ServiceModel.EndpointAddress(newUrl));
            System.DateTime dateObject = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(methodString);
                // Both arrays are passed by reference to the proxy without being copied or
                // checked, so null or empty arrays reach the service as they are.
                System.IAsyncResult result = service.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
                return service.EndGetMyFavoriteEntities(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetMyFavoriteEntities] error calling");
                throw;
            }
            finally
            {
                // Like every method here, the end-of-call log line is tagged with the operation
                // name. This lets the matching "calling" and "error calling" lines be paired with
                // it in the log.
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dateObject).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(methodString);
                CloseClient(service);
            }
        }
    }
}
