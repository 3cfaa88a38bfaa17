/*
 * Wraps each remote UPSService operation in a blocking call that opens a new WCF proxy, runs one
 * operation on it and closes it again. Every method takes the same path. It registers a profiler
 * step, then takes the instance Binding and Url or falls back to the shared factory values, and
 * builds a UPSServiceWCFClient. It starts the Begin call and waits on the matching End call. A
 * finally block then logs the elapsed time, finishes the profiler step and closes the proxy.
 * Failures are logged and rethrown unchanged, and no proxy is kept between calls.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
    public partial class UPSServiceClient 
    {
        /// <summary>
        /// Returns the accounts the service reports for the given path. The call blocks until the
        /// reply arrives, and any fault reaches the caller after it has been logged.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
        {
            // The profiler step is created first and finished in the finally block, so each
            // invocation counts as one API call. The two strings label it with the interface name
            // and the operation name.
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllUsersByPath");
            // Binding is read on every call rather than cached, so assigning it between calls
            // takes effect on the next call. Leaving it null falls back to the factory-wide
            // binding.
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // With Url null, the address is the factory base URL with the service name joined by
            // plain string concatenation. No separator is inserted, so the base has to end in a
            // path separator for the name to form its own path segment.
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            // A new proxy is built for each call and closed in the finally block, so an instance
            // of this class holds no open channel between calls. This runs before the try, so an
            // exception from the binding, address or constructor reaches the caller without the
            // error log entry or the finally steps.
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            // Taken before the try so that the finally block can measure the whole call, whether
            // it returns or throws.
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
                // Marks the step as in flight. The matching Done call sits in finally, so it runs
                // on success and on failure alike.
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                // The null callback and null state mean no completion handler runs, so the result
                // is collected only by the End call that follows.
                var asyncResult = client.BeginGetAllUsersByPath(userContext, path, null, null);
                // End blocks the current thread until the asynchronous operation completes, which
                // makes the method synchronous for its caller. It also rethrows any fault raised
                // by the service or the channel. The value is computed here, but control goes back
                // to the caller only after the finally block has closed the proxy.
                return client.EndGetAllUsersByPath(asyncResult);
            } catch(System.Exception ex)
            {
                // The exception is logged together with the operation name, so the failure is
                // recorded even if the caller later swallows it.
                log.LogError(null, ex, "[CLIENT] [GetAllUsersByPath] error calling");
                // A bare throw keeps the original exception object and its stack trace. Writing
                // throw ex instead would reset the trace to this line.
                throw; // Important, want to bubble up.
            } finally {
                // Elapsed seconds are rounded to two decimals, so a call taking 0.4567 s logs
                // "[CLIENT] [GetAllUsersByPath] [END] : 0.46s". Math.Round uses round-half-to-even
                // by default. This line runs after both success and failure.
                log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                // Closes the profiler step opened at the top, pairing with the CallingApi mark
                // made inside the try.
                TorveNor.ClientsProfiler.Done(profileStep);
                // Closing last keeps the proxy open until the End call, the timing log and the
                // profiler step are all finished. It also runs when the call failed, so a failed
                // call does not leave its channel open.
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Same call pattern as GetAllUsersByPath, but the service returns user IDs as strings
        /// rather than account objects.
        /// </summary>
        public virtual System.String[] GetAllUsersIDsByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
        {
            // The operation name here labels both the profiler step and every log line below it.
            // Each method repeats its name by hand, so a renamed operation has to be changed in
            // each of these places.
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllUsersIDsByPath");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                // The user context and path are passed through as received, with no local check
                // for null or empty values.
                var asyncResult = client.BeginGetAllUsersIDsByPath(userContext, path, null, null);
                return client.EndGetAllUsersIDsByPath(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
                throw; // Important, want to bubble up.
            } finally {
                // As in the other methods, the end log line is written whether
                // EndGetAllUsersIDsByPath returned or threw, so an error entry is followed by a
                // timing entry.
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Runs a filtered entity search on the service and returns entity headers. Every filter
        /// argument is forwarded unchanged. The nullable dates and the folder search type can be
        /// left null, and what a null means is decided by the service.
        /// </summary>
        public virtual global::TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String textToSearch, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, System.Nullable<global::System.DateTime> createdBefore, System.Nullable<global::System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, System.Nullable<global::System.DateTime> updatedAfter, System.Nullable<global::System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, System.Nullable<global::TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SearchEntities");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                // Arguments are positional, and several share a type: createdBefore and
                // createdAfter, updatedAfter and notUpdatedAfter, and the four booleans. Swapping
                // any two of these would still compile but send the wrong filter. The two trailing
                // nulls are the callback and the state.
                var asyncResult = client.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
                return client.EndSearchEntities(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchEntities] error calling");
                throw; // Important, want to bubble up.
            } finally {
                // A slow search shows up here as a large elapsed value, which is the only timing
                // this wrapper records apart from the profiler step.
                log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Takes the same filters as SearchEntities plus desiredResultCount, and returns platform
        /// entity data instead of headers. How the count shapes the result is up to the service.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String textToSearch, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, System.Nullable<global::System.DateTime> createdBefore, System.Nullable<global::System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, System.Nullable<global::System.DateTime> updatedAfter, System.Nullable<global::System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, System.Nullable<global::TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.Int32 desiredResultCount)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SearchPlatformEntity");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                // desiredResultCount comes after folderSearchType and just before the callback and
                // state nulls, matching the order of the Begin signature.
                var asyncResult = client.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
                return client.EndSearchPlatformEntity(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchPlatformEntity] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Asks the service for the ID of the given system folder. The returned string is handed
        /// back as is, with no local check for null or empty.
        /// </summary>
        public virtual System.String GetSystemFolderID(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetSystemFolderID");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                // systemFolder is sent as a value of the SystemFolder type, so the choice of
                // folder travels with the request, not with the URL.
                var asyncResult = client.BeginGetSystemFolderID(userContext, systemFolder, null, null);
                return client.EndGetSystemFolderID(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSystemFolderID] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Fetches the view data of one folder. actionTypes is forwarded as given, so a null or
        /// empty array reaches the service unchanged.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderViewData");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                // folderID and actionTypes keep their positions ahead of the callback and state
                // arguments.
                var asyncResult = client.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
                return client.EndGetFolderViewData(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderViewData] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Looks up a single entity header by ID. The wrapper adds no caching, so each lookup is a
        /// fresh round trip over its own proxy.
        /// </summary>
        public virtual global::TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityID)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetEntityByID");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                var asyncResult = client.BeginGetEntityByID(userContext, entityID, null, null);
                // Whatever the service returns for an unknown ID is passed back to the caller
                // without inspection.
                return client.EndGetEntityByID(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetEntityByID] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Sends the whole ID array in one request rather than one request per ID. Any permission
        /// handling happens on the service side, since this method only forwards the array.
        /// </summary>
        public virtual global::TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String[] entityID)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetEntitiesEnsuringPermission");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                // The array reference is passed as received, so a null or empty array goes to the
                // service as such.
                var asyncResult = client.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
                return client.EndGetEntitiesEnsuringPermission(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Lists entities in a folder, narrowed by typeNames, with desiredCount forwarded to the
        /// service. The returned EntitySearchReturn is handed back without inspection.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, System.Int32 desiredCount)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetEntitiesForFolder");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                // desiredCount follows typeNames in the Begin call, so the order here must match
                // the order of the service operation's parameters.
                var asyncResult = client.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
                return client.EndGetEntitiesForFolder(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Works like GetEntitiesForFolder with an extra elementTypes filter. The entity type array
        /// is named types here and typeNames there, though both are EntityTypeInfo arrays.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, global::TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, System.Int32 desiredCount)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetElementRegistrationEntitiesForFolder");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                // elementTypes sits between types and desiredCount, so adding or moving a filter
                // means changing this argument list to match the Begin signature.
                var asyncResult = client.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
                return client.EndGetElementRegistrationEntitiesForFolder(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Returns an untyped object array for the given type name, so callers must cast each
        /// element themselves.
        /// </summary>
        public virtual System.Object[] GetTypeEntities(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetTypeEntities");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                // typeName is sent as a plain string, and this method does not check locally that
                // it names a known type.
                var asyncResult = client.BeginGetTypeEntities(userContext, typeName, null, null);
                return client.EndGetTypeEntities(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Returns the service's yes-or-no answer for the folder. When the call fails, no false
        /// value stands in for the answer; the exception reaches the caller instead.
        /// </summary>
        public virtual System.Boolean HasSubFoldersInTree(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "HasSubFoldersInTree");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                var asyncResult = client.BeginHasSubFoldersInTree(userContext, folderId, null, null);
                // The boolean from End is returned directly, and the proxy is closed in finally
                // before the caller receives it.
                return client.EndHasSubFoldersInTree(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Fetches one action by its unique name and returns it as BaseActionType, so callers that
        /// need a more specific action type must cast.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String actionUniqueName)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetActionByUniqueName");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                var asyncResult = client.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
                // A missing action is handled by the service, whether by returning a value or
                // raising a fault that End rethrows. This wrapper adds no handling of its own.
                return client.EndGetActionByUniqueName(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Takes nothing besides the user context, so which folders count as recent is decided by
        /// the service from that context alone.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetMyRecentFolders");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                // Only the context is sent ahead of the callback and state nulls.
                var asyncResult = client.BeginGetMyRecentFolders(userContext, null, null);
                return client.EndGetMyRecentFolders(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Creates a UPS item under the given parent folder and returns the string the service
        /// sends back. The context parameter is named context here rather than userContext, but it
        /// is forwarded the same way.
        /// </summary>
        public virtual System.String Create(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String name, System.String description, System.String parentFolderID, global::Decisions.Tasks.Service.CMDB.UPS data)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "Create");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Create] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                var asyncResult = client.BeginCreate(context, name, description, parentFolderID, data, null, null);
                // A failure reported here does not show whether the service finished the create
                // before the error, so a blind retry may produce a second item.
                return client.EndCreate(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [Create] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                // The proxy is closed even after a failed create, so a retry goes through a new
                // proxy built by the next call.
                CloseProxy(client);
            }
        }
        
        /// <summary>
        /// Reads the UPS data held for the given folder entity ID and returns it as the UPS type
        /// used by Create.
        /// </summary>
        public virtual global::Decisions.Tasks.Service.CMDB.UPS FetchData(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID)
        {
            var profileStep = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "FetchData");
            var _binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var _url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            global::Decisions.Tasks.Service.CMDB.IUPSService client = new UPSServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var startDateTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [FetchData] calling");
                TorveNor.ClientsProfiler.CallingApi(profileStep);
                var asyncResult = client.BeginFetchData(context, folderEntityID, null, null);
                // The UPS object is returned exactly as the service sent it; this wrapper does no
                // mapping or validation.
                return client.EndFetchData(asyncResult);
            } catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
                throw; // Important, want to bubble up.
            } finally {
                log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round( (TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileStep);
                // As in every method here, the proxy closes last, after the timing log and the
                // profiler step.
                CloseProxy(client);
            }
        }
    }
}
