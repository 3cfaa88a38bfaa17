/*
 * Each public method here is a blocking client wrapper for one remote operation of the application
 * store service, covering entity search and lookup, folder data, recent folders and folder
 * favorites. Every call builds its own WCF channel from the instance's Binding and Url, falling
 * back to the shared ServiceClientFactory defaults when either is null. It then starts the
 * asynchronous Begin operation and at once calls the matching End, so the caller waits for the
 * reply. Around the call it logs start, error and elapsed time, and it reports to ClientsProfiler.
 * In a finally block it passes the channel to CloseClient whether the call succeeded or failed.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    using TorveNor.ServiceLayer;


    using TorveNor.ServiceLayer.Services.ResponsibilityTypes;
    using TorveNor.ServiceLayer.Services.Accessibility;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor;
    #region StandardUsingStatements
             using TorveNor.ServiceLayer.Services.Folder;
             using TorveNor.ServiceLayer.Services;
             using System;
             using TorveNor.ServiceLayer.Utilities;
             using TorveNor.ServiceLayer.Services.ConfigurationStorage;
             
             #endregion
               public partial class ApplicationStoreServiceClient  {
        
        /// <summary>
        /// Returns the string array from the remote GetAllUsersIDsByPath operation exactly as
        /// received, with path forwarded untouched. The steps below are the same template that
        /// every method in this class follows, so a change to one usually belongs in all of them.
        /// The method is virtual, so a subclass can replace the remote round trip while keeping the
        /// signature.
        /// </summary>
        public virtual System.String[] GetAllUsersIDsByPath(AbstractUserContext userContext, System.String path)
        {
            // The profiler token is created before any other step, so the finally block can always
            // call Done with the same token, even when building the channel throws.
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDsByPath");
            // A Binding set on this instance wins. Only when it is null is the shared factory
            // binding used.
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            // The default address is BaseUrl with the service name appended by plain
            // concatenation, so BaseUrl must already end with a path separator. A non-null Url is
            // used verbatim and is not checked or normalized.
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            // A new client and endpoint are created for every call and are never cached. Calls
            // therefore share no channel state, and any settings change on Binding or Url applies
            // from the next call onward.
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            // The start time is taken before the try block so the finally block can report a
            // duration on both the success path and the failure path.
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
                // The profiler is told the call is in flight only after the channel exists. If
                // construction throws, CallingApi is skipped but Done still runs.
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                // Null is passed for the callback and for the state object, because the result is
                // collected directly by the End call that follows.
                System.IAsyncResult asyncResult = service.BeginGetAllUsersIDsByPath(userContext, path, null, null);
                // End blocks until the reply arrives, which turns the asynchronous pair into a
                // synchronous call. A service fault or transport error is raised here and goes to
                // the catch block.
                return service.EndGetAllUsersIDsByPath(asyncResult);
            }
            catch (Exception ex)
            {
                // The failure is logged with the exception attached, and the logger receives null
                // as its first argument.
                log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
                // A bare throw rethrows the same exception with its stack trace intact, so callers
                // see the original fault and not a wrapped one.
                throw;
            }
            finally
            {
                // Elapsed wall-clock time is rounded to two decimals. For example, 1.23456 seconds
                // is logged as "1.23s" and 0.004 seconds as "0s". The log line is written before
                // the channel is closed, so close time is not counted.
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                // The channel is handed to CloseClient on every path: after a normal return, and
                // after an exception has been logged and rethrown.
                CloseClient(service);
                // Done is the last step, so the profiled span covers both the call and the closing
                // of the channel.
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// All fourteen filter arguments are forwarded as given. The client applies no defaults or
        /// validation, so a null nullable date, folder search type, tag array or root folder id
        /// reaches the service as null. The service decides how each filter combines with the
        /// others.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(AbstractUserContext userContext, System.String textToSearch, EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, System.Nullable<FolderSearchType> folderSearchType)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchEntities");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                // The same logging, profiling and timing template as in the other methods is used
                // here, tagged with this operation's name.
                log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                // The arguments must appear in exactly the order that the Begin signature
                // declares, followed by the null callback and null state. Several parameters share
                // a type here, such as the four nullable dates, so a swapped pair would still
                // compile but would filter on the wrong dates.
                System.IAsyncResult asyncResult = service.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
                // The header array comes back as the service sent it. This method does no
                // client-side filtering, sorting or null-to-empty conversion.
                return service.EndSearchEntities(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// The system folder value is sent as given, and the returned id string is passed straight
        /// back without any mapping on the client.
        /// </summary>
        public virtual System.String GetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSystemFolderID");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                // Only the user context and the system folder travel to the service. Nothing is
                // cached, so every lookup makes a fresh round trip.
                System.IAsyncResult asyncResult = service.BeginGetSystemFolderID(userContext, systemFolder, null, null);
                return service.EndGetSystemFolderID(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSystemFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// Returns the view data for one folder. The actionTypes array is forwarded whole, and the
        /// service decides how to treat a null or empty array.
        /// </summary>
        public virtual FolderViewData GetFolderViewData(AbstractUserContext userContext, System.String folderID, EntityActionType[] actionTypes)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderViewData");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                // folderID and actionTypes go out in a single request, so a large actionTypes
                // array adds to that one message.
                System.IAsyncResult asyncResult = service.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
                return service.EndGetFolderViewData(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderViewData] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// Fetches a single entity header by id. Whatever the service returns, including null, is
        /// passed through unchanged, so callers must handle a missing entity themselves.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(AbstractUserContext userContext, System.String entityID)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetEntityByID");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                System.IAsyncResult asyncResult = service.BeginGetEntityByID(userContext, entityID, null, null);
                // Any fault for this id, such as an unknown id, surfaces from End as an exception
                // and not as a special return value.
                return service.EndGetEntityByID(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetEntityByID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// The whole id array goes out in one request and is not batched or split. The parameter is
        /// named in the singular but is an array, so it is passed as one collection.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, System.String[] entityID)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetEntitiesEnsuringPermission");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                System.IAsyncResult asyncResult = service.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
                // The returned header array does not have to match the request one-to-one. This
                // method does not align or compare it with the ids that were sent.
                return service.EndGetEntitiesEnsuringPermission(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// desiredCount goes to the service as given, with no clamping on the client, so zero or
        /// negative values are left for the service to interpret.
        /// </summary>
        public virtual EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, System.String folderid, EntityTypeInfo[] typeNames, System.Int32 desiredCount)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetEntitiesForFolder");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                // The folder id, type filters and count are passed in declaration order, then the
                // null callback and null state.
                System.IAsyncResult asyncResult = service.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
                return service.EndGetEntitiesForFolder(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// This is like GetEntitiesForFolder but adds an elementTypes filter. Both filter arrays
        /// and the count are forwarded untouched.
        /// </summary>
        public virtual EntitySearchReturn GetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, System.String folderid, EntityTypeInfo[] types, ElementType[] elementTypes, System.Int32 desiredCount)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetElementRegistrationEntitiesForFolder");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                // types and elementTypes are both arrays, and their order in this call must match
                // the Begin signature exactly.
                System.IAsyncResult asyncResult = service.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
                return service.EndGetElementRegistrationEntitiesForFolder(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// The result is an untyped object array, so callers must cast each element. The client
        /// does not convert the elements.
        /// </summary>
        public virtual System.Object[] GetTypeEntities(AbstractUserContext userContext, System.String typeName)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetTypeEntities");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                // typeName is forwarded as a plain string. No type resolution happens on the
                // client before the request is sent.
                System.IAsyncResult asyncResult = service.BeginGetTypeEntities(userContext, typeName, null, null);
                return service.EndGetTypeEntities(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// Returns the service's true or false answer directly. Because it is a value type there is
        /// no null case; a failure arrives only as an exception.
        /// </summary>
        public virtual System.Boolean HasSubFoldersInTree(AbstractUserContext userContext, System.String folderId)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "HasSubFoldersInTree");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                System.IAsyncResult asyncResult = service.BeginHasSubFoldersInTree(userContext, folderId, null, null);
                // The boolean from End is returned as received, without caching, so each check
                // makes a new round trip.
                return service.EndHasSubFoldersInTree(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// Looks up an action by its unique name and returns it as the base action type. Callers
        /// that need a concrete subtype must check it or cast it themselves.
        /// </summary>
        public virtual BaseActionType GetActionByUniqueName(AbstractUserContext userContext, System.String actionUniqueName)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetActionByUniqueName");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                // actionUniqueName is sent without trimming or case normalization, so matching
                // rules are set entirely by the service.
                System.IAsyncResult asyncResult = service.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
                return service.EndGetActionByUniqueName(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// Takes only the user context, so the result depends on whoever that context identifies on
        /// the service side.
        /// </summary>
        public virtual Folder[] GetMyRecentFolders(AbstractUserContext userContext)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRecentFolders");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                // With no other arguments, the Begin call carries just the context plus the null
                // callback and null state.
                System.IAsyncResult asyncResult = service.BeginGetMyRecentFolders(userContext, null, null);
                return service.EndGetMyRecentFolders(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// This is the tree-shaped counterpart of GetMyRecentFolders and returns FolderForTree
        /// items rather than Folder items. The two methods make separate round trips and share no
        /// results.
        /// </summary>
        public virtual FolderForTree[] GetMyRecentFoldersForTree(AbstractUserContext userContext)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRecentFoldersForTree");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                // The returned array is passed through as is. Any ordering comes from the service.
                System.IAsyncResult asyncResult = service.BeginGetMyRecentFoldersForTree(userContext, null, null);
                return service.EndGetMyRecentFoldersForTree(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// Adds the folder to the current user's favorites and returns nothing.
        /// </summary>
        public virtual void AddFolderToFavorites(AbstractUserContext userContext, System.String folderId)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddFolderToFavorites");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                System.IAsyncResult asyncResult = service.BeginAddFolderToFavorites(userContext, folderId, null, null);
                // End is still called even though there is no result. Without it the caller would
                // not wait for the service to finish, and a fault from the service would never
                // reach the caller.
                service.EndAddFolderToFavorites(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// This is the mirror of AddFolderToFavorites, with the same forwarding. How a folder that
        /// is not in favorites is handled is decided by the service.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(AbstractUserContext userContext, System.String folderId)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RemoveFolderFromFavorites");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                System.IAsyncResult asyncResult = service.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
                // As in the add operation, End is what makes the removal finish before this method
                // returns and what surfaces any fault.
                service.EndRemoveFolderFromFavorites(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// Checks favorite membership for one folder id. A call made right after
        /// AddFolderToFavorites or RemoveFolderFromFavorites returns sees the result of that
        /// change, because those calls block until the service completes.
        /// </summary>
        public virtual System.Boolean FolderInFavorites(AbstractUserContext userContext, System.String folderId)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FolderInFavorites");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                System.IAsyncResult asyncResult = service.BeginFolderInFavorites(userContext, folderId, null, null);
                // The membership flag is returned directly from End.
                return service.EndFolderInFavorites(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
        
        /// <summary>
        /// Returns the current user's favorite folders as a Folder array. The list reflects any add
        /// or remove calls that have already returned, since those calls wait for completion.
        /// </summary>
        public virtual Folder[] GetMyFavorites(AbstractUserContext userContext)
        {
            string profilerInfo = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyFavorites");
            System.ServiceModel.Channels.Binding finalBinding;
            if (this.Binding == null)
                finalBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                finalBinding = this.Binding;

            string finalUrl;
            if (this.Url == null)
                finalUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                finalUrl = this.Url;
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerInfo);
                System.IAsyncResult asyncResult = service.BeginGetMyFavorites(userContext, null, null);
                // This is the same context-only call shape as GetMyRecentFolders: the context,
                // then the null callback and null state.
                return service.EndGetMyFavorites(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                // The channel is closed and the profiler is told the call is done, in that order,
                // exactly as in every other method here.
                CloseClient(service);
                TorveNor.ClientsProfiler.Done(profilerInfo);
            }
        }
    }
}
