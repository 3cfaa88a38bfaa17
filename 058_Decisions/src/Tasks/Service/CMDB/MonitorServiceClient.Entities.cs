/*
 * Wraps remote monitor-service operations as blocking calls. Every method here follows the same
 * sequence: open a profiler entry, pick the binding and endpoint (falling back to the shared
 * factory defaults), build a fresh WCF client, start the operation with Begin and wait on End,
 * then log the elapsed time, close the profiler entry and release the client in a finally block.
 * Failures inside the call are logged and rethrown unchanged. Nothing is cached between calls
 * except the Binding and Url properties, which are read again on each call.
 */
namespace Decisions.Tasks.Service.CMDB
{
    public partial class MonitorServiceClient
    {
        /// <summary>
        /// Sends userContext and path to the service and returns the service's array as it comes
        /// back. Nothing is checked here, so a null or empty path goes to the server unchanged, and
        /// the server decides what that means.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            // Creates the profiler key first, so the same key can be handed to CallingApi and
            // later to Done. The interface and operation strings identify this call in the
            // profiler. If this method is copied to add a new operation, update the operation
            // string too, or the timings will be recorded under the wrong name.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllUsersByPath");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding is read on every call. Setting it on this instance affects the next call,
            // not one already running. Leaving it null uses the factory's shared binding.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // The default endpoint is plain concatenation with no separator added. A base ending
            // in "/" gives that base followed by MonitorService. A base without the trailing slash
            // runs the two names together.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // Builds a new client for every call and keeps it only for the length of this method.
            // The finally block hands it to CloseClient, so no client outlives its call and none
            // is shared between threads.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Only the steps from the first log line through End sit inside the try. Only
            // exceptions from those steps reach the error log and the rethrow. The profiler key
            // and the client are created above the try, outside its logging and cleanup.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
                // Marks the profiler entry as started before the request goes out, so the recorded
                // span covers the whole round trip.
                TorveNor.ClientsProfiler.CallingApi(__key);
                // Passes no callback and no state object. Completion is not signalled to other
                // code; this thread simply waits on End below.
                __asyncResult = __wsdlInterface.BeginGetAllUsersByPath(userContext, path, null, null);
                // End blocks until the reply or a fault arrives; a service fault or transport
                // error surfaces here as an exception. The returned array is computed before the
                // finally block runs, so closing the client cannot change what the caller
                // receives.
                return __wsdlInterface.EndGetAllUsersByPath(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                // Logs the exception object itself, so the details appear in the error log before
                // the exception leaves this method.
                log.LogError(null, ex, "[CLIENT] [GetAllUsersByPath] error calling");
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the same exception type and trace as the service call produced.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Runs on success and on failure. Elapsed seconds are rounded to two places; for
                // example, 1.2345 s logs as "1.23s". Math.Round rounds midpoints to even by
                // default. The time is taken before CloseClient runs, so closing the client is not
                // counted.
                log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                // Closes the profiler entry opened at CallingApi, even when the call threw.
                TorveNor.ClientsProfiler.Done(__key);
                // Releases the per-call client last, after the timing and profiler steps.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Same round trip as GetAllUsersByPath, but the result type is a string array rather than
        /// account objects. The strings are returned exactly as the service sent them, with no
        /// deduplication or ordering applied here.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            // This operation name must differ from the one in GetAllUsersByPath, or the profiler
            // cannot tell the two apart.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllUsersIDsByPath");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding fallback: a null property means the factory default. Any non-null binding
            // set on the instance wins.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Url fallback follows the same rule. An empty string is not null, so an empty Url is
            // used as the address rather than replaced.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // A fresh client for this call, owned by this method until CloseClient in the finally
            // block.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Everything that talks to the service is inside this try. A failure is logged once
            // below and then passed on.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // The two arguments go to Begin in declaration order, with null for the callback
                // and the state.
                __asyncResult = __wsdlInterface.BeginGetAllUsersIDsByPath(userContext, path, null, null);
                // Waits for completion on the calling thread. Any service fault is thrown from
                // this End call.
                return __wsdlInterface.EndGetAllUsersIDsByPath(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
                // Rethrows unchanged. No empty array is substituted on failure, so callers must
                // handle the exception.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // The logged duration covers the time from before the try through the service
                // reply or failure.
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Runs after the return value has been produced, whatever the outcome.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Forwards the full set of search filters unchanged. The nullable dates and
        /// folderSearchType stay null when not supplied, and are sent as null. Nothing here checks
        /// the filters against each other. A createdAfter later than createdBefore, for example,
        /// still goes to the server, which decides the outcome.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
        {
            // Profiler entry for this search. It is closed in the finally block whether the search
            // succeeds or throws.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SearchEntities");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding comes from the instance when set, otherwise from the factory.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Endpoint comes from the instance when set, otherwise from the factory base with
            // MonitorService appended.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // A new client is built for this search and released in the finally block.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // The search request and its wait are guarded together, so a failure in either one is
            // logged once.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // Arguments are positional, and several neighbours share a type: createdBefore and
                // createdAfter, updatedAfter and notUpdatedAfter, and the four bools. Swapping two
                // of them still compiles but changes the search, so keep this order the same as
                // the parameter list.
                __asyncResult = __wsdlInterface.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
                // Blocks for the search result and returns the header array as delivered.
                return __wsdlInterface.EndSearchEntities(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [SearchEntities] error calling");
                // The original exception continues to the caller after being logged.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Large searches show up here as long durations, because the measured time
                // includes the wait on End.
                log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Client release happens after the timing has been logged.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Same filters as SearchEntities plus desiredResultCount, returning platform entity data.
        /// The count is passed through with no range check, so zero or a negative value reaches the
        /// service as given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount)
        {
            // A separate operation name keeps this search's timings apart from SearchEntities.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SearchPlatformEntity");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding selection is repeated per call, not cached.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Endpoint selection is repeated per call, not cached.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // This call's own client, closed in the finally block.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Protected region: logging, profiler start, request and wait.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // Same positional list as SearchEntities, with desiredResultCount inserted just
                // before the null callback and state. Adding or moving a parameter means updating
                // this line in step with the interface.
                __asyncResult = __wsdlInterface.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
                // Returns the platform entity array from the service without change.
                return __wsdlInterface.EndSearchPlatformEntity(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [SearchPlatformEntity] error calling");
                // Rethrown after logging, with the original stack trace kept.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Duration in seconds, rounded to two decimals; for example, 0.5 logs as "0.5s".
                log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // The client is always released, even after an exception.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Sends a SystemFolder value and returns the string the service answers with. No lookup or
        /// caching is done locally, so each call makes one round trip.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
        {
            // Profiler key for the folder-ID lookup.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetSystemFolderID");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Instance binding, or the factory binding when none is set.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Instance Url, or the factory base plus MonitorService when none is set.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // New client for this lookup.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Request and wait are inside the guarded block.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // The enum value is forwarded as it is, with no validation here.
                __asyncResult = __wsdlInterface.BeginGetSystemFolderID(userContext, systemFolder, null, null);
                // Blocks until the service returns the ID string.
                return __wsdlInterface.EndGetSystemFolderID(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [GetSystemFolderID] error calling");
                // Exceptions are logged, then rethrown.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // The end log records the elapsed time on both success and failure paths.
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Releases the lookup's client.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Asks for view data for one folder, filtered by the given action types, and returns the
        /// single object the service builds. A null or empty actionTypes array is forwarded
        /// unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // Profiler key for this request.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetFolderViewData");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding fallback, resolved fresh on each call.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Url fallback, resolved fresh on each call.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // Per-call client.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Everything after client setup is guarded.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // folderID and actionTypes are passed in declaration order.
                __asyncResult = __wsdlInterface.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
                // Waits for and returns the view data.
                return __wsdlInterface.EndGetFolderViewData(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [GetFolderViewData] error calling");
                // The caller receives the original exception.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Timing log for the view-data request.
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Client closed after timing.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Fetches one entity header by its ID string. Whatever the service returns for an unknown
        /// ID, whether null or a fault, is passed straight to the caller.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID)
        {
            // Profiler key for the single-entity lookup.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetEntityByID");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding resolution, as in the other methods.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Url resolution, as in the other methods.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // Fresh client for this lookup.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Guarded call region.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // Sends the context and the ID string.
                __asyncResult = __wsdlInterface.BeginGetEntityByID(userContext, entityID, null, null);
                // Returns the header object, or throws if the service faulted.
                return __wsdlInterface.EndGetEntityByID(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [GetEntityByID] error calling");
                // Rethrow keeps the failure visible to callers.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Logs the lookup duration.
                log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Releases the client.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Sends the whole ID array in a single request, despite the singular parameter name, and
        /// returns the service's header array. Any filtering by permission happens on the server;
        /// this method adds none.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID)
        {
            // Profiler key for the batch lookup.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetEntitiesEnsuringPermission");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding is chosen per call.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Endpoint is chosen per call.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // One client serves the whole batch.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // The batch request and its wait are guarded together.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // The array is sent as one argument, not split into one request per ID.
                __asyncResult = __wsdlInterface.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
                // Blocks until the batch result arrives.
                return __wsdlInterface.EndGetEntitiesEnsuringPermission(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                // A failure anywhere in the batch is rethrown as one exception; no partial result
                // is returned.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // A single duration covers the whole batch.
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Client released once the batch completes or fails.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Lists entities in a folder, limited to typeNames, and asks for desiredCount results. The
        /// count is forwarded unchecked, and the method returns the service's EntitySearchReturn
        /// object unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
        {
            // Profiler key for the folder listing.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetEntitiesForFolder");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding fallback for this call.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Url fallback for this call.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // New client for the listing.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Guarded region begins.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // Arguments go in order: context, folder ID, type filter, count, then null
                // callback and state.
                __asyncResult = __wsdlInterface.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
                // Returns the search result object as received.
                return __wsdlInterface.EndGetEntitiesForFolder(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
                // Logged, then rethrown.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Listing duration, in seconds.
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Client closed.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Like GetEntitiesForFolder, but also sends an ElementType filter. The two filter arrays
        /// have different element types, so passing them in the wrong order will not compile.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
        {
            // Profiler key for the element-registration listing.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetElementRegistrationEntitiesForFolder");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding selection.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Endpoint selection.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // Per-call client.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // The service call is guarded from here.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // Five values are forwarded, followed by null for the callback and the state.
                __asyncResult = __wsdlInterface.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
                // Waits for the filtered listing.
                return __wsdlInterface.EndGetElementRegistrationEntitiesForFolder(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
                // The exception propagates unchanged after logging.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Records how long the listing took.
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Releases the client.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Returns an object array, so callers must cast each element to the type they expect.
        /// Nothing here checks the element types or converts them.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName)
        {
            // Profiler key for the type query.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetTypeEntities");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding fallback.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Url fallback.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // Fresh client.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Guarded call.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // Sends the type name string unchanged.
                __asyncResult = __wsdlInterface.BeginGetTypeEntities(userContext, typeName, null, null);
                // Returns the untyped array from the service.
                return __wsdlInterface.EndGetTypeEntities(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
                // Rethrows after logging.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Type query duration.
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Client released.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Returns the service's yes or no answer for the folder. Because failures are rethrown, a
        /// failed call raises an exception instead of returning false, so callers can tell "no
        /// subfolders" from "call failed".
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Profiler key for the subfolder check.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "HasSubFoldersInTree");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding fallback.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Url fallback.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // Per-call client, even for this small boolean query.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Guarded region.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // Sends the folder ID.
                __asyncResult = __wsdlInterface.BeginHasSubFoldersInTree(userContext, folderId, null, null);
                // Returns the boolean result.
                return __wsdlInterface.EndHasSubFoldersInTree(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
                // Failure is thrown to the caller, never turned into a default value.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Elapsed time for the check.
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Client released.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Looks up an action by its unique name string and returns the base action object from the
        /// service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName)
        {
            // Profiler key for the action lookup.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetActionByUniqueName");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding selection.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Endpoint selection.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // New client for this lookup.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Guarded call.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // Sends the unique name as given, without trimming or changing its case.
                __asyncResult = __wsdlInterface.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
                // Returns the action object.
                return __wsdlInterface.EndGetActionByUniqueName(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
                // Rethrow after logging.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Duration of the action lookup.
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Client closed.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Takes only the user context and returns the folder array from the service. Which folders
        /// come back depends entirely on the context sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // Profiler key for the recent-folders request.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetMyRecentFolders");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding fallback.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Url fallback.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // Per-call client.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Guarded call.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // The only argument is the context, followed by null for the callback and the
                // state.
                __asyncResult = __wsdlInterface.BeginGetMyRecentFolders(userContext, null, null);
                // Returns the folder array.
                return __wsdlInterface.EndGetMyRecentFolders(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
                // Logged, then rethrown.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Records the duration of the request.
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Client released.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Sends a name, a description, a parent folder ID and a Monitor object, and returns the
        /// string the service gives back. The context parameter here is named context rather than
        /// userContext, but it fills the same position in the call.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Monitor data)
        {
            // Profiler key for the create operation.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "Create");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding fallback.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Url fallback.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // A new client for this create call.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Guarded region. If End throws, the caller gets the exception and no return value.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [Create] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // Arguments are passed in declaration order. name, description and parentFolderID
                // are all strings, so reordering them would still compile and send the wrong
                // values.
                __asyncResult = __wsdlInterface.BeginCreate(context, name, description, parentFolderID, data, null, null);
                // Returns the service's string result.
                return __wsdlInterface.EndCreate(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [Create] error calling");
                // Rethrown after logging, with the original stack trace kept.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Duration of the create call.
                log.LogDebug(null, "[CLIENT] [Create] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Client released.
                CloseClient(__wsdlInterface);
            }
        }
        /// <summary>
        /// Sends a folder entity ID and returns the Monitor object from the service as received.
        /// </summary>
        public virtual Monitor FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
        {
            // Profiler key for the fetch.
            string __key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "FetchData");
            System.ServiceModel.Channels.Binding __useBinding;
            string __useUrl;
            Decisions.Tasks.Service.CMDB.IMonitorService __wsdlInterface;
            System.DateTime startTime;
            System.IAsyncResult __asyncResult;
            // Binding fallback.
            if (this.Binding == null)
                __useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __useBinding = this.Binding;
            // Url fallback.
            if (this.Url == null)
                __useUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            else
                __useUrl = this.Url;
            // Per-call client.
            __wsdlInterface = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(__useBinding, new System.ServiceModel.EndpointAddress(__useUrl));
            //call the service
            startTime = TorveNor.Utilities.DateUtilities.Now();
            // Guarded call.
            try
            {
                #pragma warning disable CS0618
                log.LogDebug(null, "[CLIENT] [FetchData] calling");
                TorveNor.ClientsProfiler.CallingApi(__key);
                // Sends the context and the ID string.
                __asyncResult = __wsdlInterface.BeginFetchData(context, folderEntityID, null, null);
                // Waits for the reply and returns the Monitor object.
                return __wsdlInterface.EndFetchData(__asyncResult);
                #pragma warning restore CS0618
            }
            catch (System.Exception ex)
            {
                #pragma warning disable CS0618
                log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
                // Rethrown to the caller after logging.
                throw;
                #pragma warning restore CS0618
            }
            finally
            {
                #pragma warning disable CS0618
                // Elapsed time for the fetch.
                log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                #pragma warning restore CS0618
                TorveNor.ClientsProfiler.Done(__key);
                // Closes the fetch's client after the timing and profiler steps.
                CloseClient(__wsdlInterface);
            }
        }
    }
}
