/*
 * Wraps each operation of the computer service contract in a synchronous method that callers use
 * without handling the async pattern themselves. Every method resolves a binding and an endpoint
 * address from this client's Binding and Url or from the factory defaults. It then builds a new
 * ComputerServiceWCFClient on them and blocks on the Begin and End pair for its operation. Around
 * that remote call it opens a profiler entry, writes a start and an end debug line, logs and
 * rethrows any failure, and finally hands the channel to CloseClient. The methods read only
 * Binding, Url and log, and they keep nothing between calls, so they can be called in any order.
 */
namespace Decisions.Tasks.Service.CMDB
{
    public partial class ComputerServiceClient 
    {

        #region code458

        /// <summary>
        /// Fetches the accounts under a path on the server. Every public method in this region
        /// follows the same shape: resolve the binding and address, build a fresh channel, then
        /// call Begin and End back to back, with logging and profiling around the call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            // The profiler entry is created before the try so that the finally block can always
            // pass the same object to Done, even when the call throws.
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllUsersByPath");
            // The four locals are declared without values, and each is assigned before the try.
            // The finally block reads startTime and client, and C# accepts that only because both
            // are definitely assigned on every path that reaches it.
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            // A null Binding falls back to the factory default. The choice is made on every call,
            // so a Binding set on this client takes effect from the next call on.
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                // A Binding set on this client is used as the same instance for every channel it
                // builds, so later changes to that object also reach later calls.
                binding = Binding;
            }
            // Only null counts as unset. An empty Url is not equal to default(string), so it is
            // used as the address unchanged rather than replaced by the default.
            if (Url == default(string))
            {
                // The service name is appended with no separator, so BaseUrl must already end with
                // the path separator for the address to resolve.
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                // Url is handed whole to EndpointAddress, which builds a Uri from it, so it has to
                // be an absolute address. That constructor runs before the try, so a rejected
                // address is not logged by the catch below.
                endpointUrl = Url;
            }
            // A new channel is built for each call and is never reused, so no state carries over
            // between calls on this client.
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            // The timer starts after the channel is built, so the logged duration covers the
            // remote round trip and excludes setup time.
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Only the statements inside this try are covered by the error log and the finally
            // block. A failure while building the channel above leaves the method without Done,
            // CloseClient or the end log line.
            try
            {
                // The empty object array means the message has no format arguments, so the method
                // name is written into the literal instead.
                log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling", new object[]
                    {});
                // CallingApi comes after the start log and before Begin, so the profiler marks the
                // call as started only once the channel exists.
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // With no callback and no state, End is called straight away and blocks until the
                // reply arrives. That makes this wrapper synchronous for its caller.
                var asyncResult = client.BeginGetAllUsersByPath(userContext, path, default(System.AsyncCallback), default(object));
                // The reply from End is returned unchanged. The finally block then runs, but it
                // only logs and cleans up and cannot replace the value already chosen for return.
                return client.EndGetAllUsersByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                // The error is logged here and then rethrown with a bare throw, which keeps the
                // original stack trace. Callers still see the fault.
                log.LogError(null, exception, "[CLIENT] [GetAllUsersByPath] error calling");
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals, so 1.23456 seconds is logged as
                // "1.23s". This runs on success and on failure alike.
                log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                // Done runs in finally, so every profiled call is closed whether it returned or
                // threw.
                TorveNor.ClientsProfiler.Done(apiCall);
                // CloseClient gets the channel built at the top of this call only after the
                // duration has been computed and Done has run, so close time is never counted in
                // the logged seconds.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns only the user IDs for a path, as strings, instead of full account records. The
        /// call pattern matches GetAllUsersByPath.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            // The method name given to the profiler must match this operation, or its timings are
            // recorded under another call.
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllUsersIDsByPath");
            // The setup matches GetAllUsersByPath, and only the profiler and log names and the
            // Begin and End pair differ. A change to the shared setup therefore has to be copied
            // into every method of this region.
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                // The factory Binding is read fresh on each call. A change to the factory default
                // reaches this client on its next call unless the client has its own Binding.
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                // With a null Url the address is BaseUrl followed directly by the ComputerService
                // literal. The same literal appears in every method here, so renaming the service
                // means changing each copy.
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Everything from the start log to End is inside the try, so a fault at any of those
            // steps is logged with this method's tag before it propagates.
            try
            {
                // The start and end lines share the [CLIENT] prefix and the method tag, so
                // filtering the log on that tag shows both halves of each call.
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                var asyncResult = client.BeginGetAllUsersIDsByPath(userContext, path, default(System.AsyncCallback), default(object));
                // The result is an array of ID strings, and it is returned without a null or empty
                // check.
                return client.EndGetAllUsersIDsByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                // The tag in this log line is typed by hand, so it has to be kept in step with the
                // profiler name above when the method is renamed.
                log.LogError(null, exception, "[CLIENT] [GetAllUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                // Math.Round without a MidpointRounding argument rounds halves to even, and the
                // double becomes text with the current culture. For example, 0.004 seconds is
                // logged as 0s, 2.5 seconds as 2.5s, and some cultures write a comma instead of
                // the point.
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                // CloseClient is the last step, so it also runs when End threw and the exception
                // is already on its way to the caller.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Full-text search over stored entities. Null dates and a null folderSearchType are passed
        /// to the server unchanged; this client does not replace them with defaults.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SearchEntities");
            // The setup locals mirror those of the methods above, and only the long parameter list
            // is particular to this operation.
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            // A fresh channel for each call means the fourteen search arguments never meet channel
            // state left over from an earlier search on this client.
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                // The start line names only the operation. None of the search filters are logged,
                // so the log alone does not show what was searched.
                log.LogDebug(null, "[CLIENT] [SearchEntities] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The arguments are forwarded in the same order as this method's parameters. The
                // server contract binds them by position, so the two lists must be reordered
                // together.
                var asyncResult = client.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, default(System.AsyncCallback), default(object));
                // The header array from End is passed straight back with no sorting, paging or
                // filtering on this side, so a null or empty result is left to the caller.
                return client.EndSearchEntities(asyncResult);
            }
            catch (System.Exception exception)
            {
                // The catch takes every exception type, including a fault that End raises when the
                // server reports an error, and rethrows each one after logging it.
                log.LogError(null, exception, "[CLIENT] [SearchEntities] error calling");
                throw;
            }
            finally
            {
                // This text is built inside finally, so a search that fails after 0.8 seconds
                // still logs 0.8s before the exception leaves the method.
                log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                // Done runs before CloseClient, so the profiler entry is already closed if closing
                // the channel throws.
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Same filters as SearchEntities, plus desiredResultCount, and it returns platform entity
        /// data rather than headers. The count is forwarded without checks, so zero or a negative
        /// value reaches the server as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SearchPlatformEntity");
            // Apart from desiredResultCount, the parameters and their order match SearchEntities.
            // A change to the shared filters has to be made in both methods and in both Begin
            // calls.
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            // Like every method here, this search keeps no results between calls, so each call is
            // a new round trip to the server.
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling", new object[]
                    {});
                // The profiler start and the Begin call sit next to each other, so the profiled
                // span and the logged span both open just before the request goes out.
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // desiredResultCount sits after folderSearchType here. Keep it in that position to
                // stay aligned with the Begin signature.
                var asyncResult = client.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, default(System.AsyncCallback), default(object));
                // The PlatformEntityData array is returned as is. Its length is not compared with
                // desiredResultCount, so the caller sees however many items the server sent.
                return client.EndSearchPlatformEntity(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [SearchPlatformEntity] error calling");
                throw;
            }
            finally
            {
                // The duration covers the whole Begin and End exchange, so a search that waits
                // 3.456 seconds for the server is logged as 3.46s.
                log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Resolves the ID of a well-known system folder from the SystemFolder value given.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
        {
            // The first argument names the contract interface and is the same string in every
            // method of this region. Only the second argument changes per operation.
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetSystemFolderID");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            // startTime and the subtraction in finally both use DateUtilities.Now, so both ends of
            // the measured span come from the same clock.
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // systemFolder is sent as the enum value it holds. This client does not map it to
                // an ID, so the answer always comes from the server.
                var asyncResult = client.BeginGetSystemFolderID(userContext, systemFolder, default(System.AsyncCallback), default(object));
                // The folder ID comes back as a string and is returned without a null check.
                return client.EndGetSystemFolderID(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetSystemFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the view data for one folder. actionTypes is forwarded as given and is not
        /// filtered on the client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderViewData");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            // The channel is bound to one address for the life of this call. Pointing this client
            // elsewhere by setting Url affects only calls that start afterwards.
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // folderID and actionTypes go out in that order, and a null actionTypes array is
                // passed through as null.
                var asyncResult = client.BeginGetFolderViewData(userContext, folderID, actionTypes, default(System.AsyncCallback), default(object));
                // End yields a single FolderViewData rather than an array, and it is returned as
                // received.
                return client.EndGetFolderViewData(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetFolderViewData] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Reads a single entity header by ID. The server's result is returned unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetEntityByID");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntityByID] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // entityID is forwarded without a null or empty check, so an empty string reaches
                // the server as a request for that ID.
                var asyncResult = client.BeginGetEntityByID(userContext, entityID, default(System.AsyncCallback), default(object));
                return client.EndGetEntityByID(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetEntityByID] error calling");
                // The bare throw keeps the exception End raised, with its type, so callers can
                // catch exactly what the channel produced.
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Takes an array of IDs despite the singular parameter name. The whole array is sent in
        /// one call.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID)
        {
            // The profiler name here is the plural operation name, which matches the Begin and End
            // pair used below.
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetEntitiesEnsuringPermission");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The ID array goes out as one argument in one request, so a list of 100 IDs costs
                // one round trip instead of 100.
                var asyncResult = client.BeginGetEntitiesEnsuringPermission(userContext, entityID, default(System.AsyncCallback), default(object));
                // The length of the returned array is not compared with entityID, so callers that
                // need one result per ID must check that themselves.
                return client.EndGetEntitiesEnsuringPermission(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Lists the entities in a folder, restricted to the types in typeNames. desiredCount is
        /// forwarded without checks.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetEntitiesForFolder");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The filters are sent in the order folderid, typeNames, desiredCount, which has
                // to match the Begin signature.
                var asyncResult = client.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, default(System.AsyncCallback), default(object));
                // The result is an EntitySearchReturn object rather than a bare array, and it is
                // returned as the server built it.
                return client.EndGetEntitiesForFolder(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetEntitiesForFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Like GetEntitiesForFolder, with an extra elementTypes filter for element registrations.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetElementRegistrationEntitiesForFolder");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling", new object[]
                    {});
                // Profiling starts only after the start log, as in the other methods, so the two
                // type filters add no work on this side before the request.
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Both type arrays go to the server in this order, types before elementTypes.
                var asyncResult = client.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, default(System.AsyncCallback), default(object));
                // The return type is the same EntitySearchReturn as in GetEntitiesForFolder, so
                // callers can handle results from both methods with the same code.
                return client.EndGetElementRegistrationEntitiesForFolder(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns an untyped object array. Callers must cast each element to the type they expect.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetTypeEntities");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // typeName is sent as a plain string, and nothing on this side checks that it
                // names a known type.
                var asyncResult = client.BeginGetTypeEntities(userContext, typeName, default(System.AsyncCallback), default(object));
                // The object array from End is returned without casting. A caller's cast that does
                // not match an element's runtime type throws InvalidCastException in the caller.
                return client.EndGetTypeEntities(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetTypeEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Asks the server whether a folder has subfolders anywhere beneath it. Only a bool comes
        /// back.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "HasSubFoldersInTree");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                var asyncResult = client.BeginHasSubFoldersInTree(userContext, folderId, default(System.AsyncCallback), default(object));
                // A single bool comes back, and failures are rethrown, so a false result never
                // stands in for an error.
                return client.EndHasSubFoldersInTree(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [HasSubFoldersInTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Looks up one action by its unique name. The server's result is returned as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetActionByUniqueName");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                var asyncResult = client.BeginGetActionByUniqueName(userContext, actionUniqueName, default(System.AsyncCallback), default(object));
                // The object from End is returned under the declared BaseActionType, and callers
                // that need a narrower type must cast it.
                return client.EndGetActionByUniqueName(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetActionByUniqueName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Uses only the user context. The set of recent folders is decided by the server for that
        /// context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetMyRecentFolders");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Only userContext and the two null async arguments are sent, so the request
                // carries no folder filter of its own.
                var asyncResult = client.BeginGetMyRecentFolders(userContext, default(System.AsyncCallback), default(object));
                // The Folder array is returned as received, in whatever order the server sent it.
                return client.EndGetMyRecentFolders(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetMyRecentFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Creates a computer record under parentFolderID and returns the string the server sends
        /// back. The context parameter is named context here, unlike userContext in the folder
        /// methods.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Computer data)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "Create");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                // Create uses the same address rule as the read methods, so writes and reads reach
                // the same service endpoint.
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            // A separate channel for each call means two Create calls on one client never share a
            // channel.
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Create] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // data travels with the name, description and parent folder in one request, so the
                // record is created in a single call.
                var asyncResult = client.BeginCreate(context, name, description, parentFolderID, data, default(System.AsyncCallback), default(object));
                // The string from EndCreate is passed back without parsing or checking.
                return client.EndCreate(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [Create] error calling");
                // Because the exception is rethrown, a failed Create reaches the caller as an
                // exception and never as a null or empty string from this method.
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Create] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Reads the Computer stored for a folder entity ID. The server's result is returned
        /// without a check on this side.
        /// </summary>
        public virtual Computer FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
        {
            var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "FetchData");
            System.ServiceModel.Channels.Binding binding;
            string endpointUrl;
            IComputerService client;
            System.DateTime startTime;
            if (Binding == default(System.ServiceModel.Channels.Binding))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            if (Url == default(string))
            {
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            }
            else
            {
                endpointUrl = Url;
            }
            client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                // The start line is written before profiling begins. A failure in the log call
                // itself is still inside the try and ends up in the catch below.
                log.LogDebug(null, "[CLIENT] [FetchData] calling", new object[]
                    {});
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Uses the same blocking Begin and End pairing as the other methods. The caller
                // waits for the reply.
                var asyncResult = client.BeginFetchData(context, folderEntityID, default(System.AsyncCallback), default(object));
                // Unlike Create, this call sends only the context and one ID, and the full
                // Computer object comes back.
                return client.EndFetchData(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [FetchData] error calling");
                throw;
            }
            finally
            {
                // The end line is written on success and on failure, so every FetchData call
                // leaves both a start line and an end line in the log.
                log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[]
                    {});
                TorveNor.ClientsProfiler.Done(apiCall);
                // Handing the channel to CloseClient is the final step in every method of this
                // region, and FetchData follows the same order.
                CloseClient(client);
            }
        }
        #endregion code458

    }
}
