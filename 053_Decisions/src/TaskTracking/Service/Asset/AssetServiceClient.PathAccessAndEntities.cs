/*
 * Client-side wrappers that send each path, permission, search, folder and entity query to the
 * remote asset service over WCF and return its answer unchanged. Every method runs the same steps:
 * build a profiler key, choose the binding and endpoint address, open a new proxy, log and mark
 * the start, then call the remote operation of the same name. In a finally block it logs the
 * elapsed seconds, marks the profiler entry done and passes the proxy to CloseAssetServiceClient.
 * Remote errors are logged and rethrown. No proxy or result is shared between calls.
 */
namespace Decisions.TaskTracking.Service.Asset
{
    #region Usings

    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities;


    #endregion

    public partial class AssetServiceClient
    {
        #region IAssetService Members

        /// <summary>
        /// Returns the accounts the remote operation reports for the given path. Nothing is
        /// filtered, cached or rebuilt on this side, so the caller gets the array the proxy
        /// returns. Because the method is virtual, a subclass can replace the whole round trip.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersByPath(AbstractUserContext userContext, String path)
        {
            // The key joins the interface's full name with the operation name. CallingApi and Done
            // both receive this one variable, which lets the profiler pair the start of the call
            // with its end.
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEffectiveUsersByPath");
            
            // A non-null instance Binding is used. Only a null one falls back to the factory-wide
            // binding, so one client can use a different transport without affecting the others.
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            // The fallback is plain string concatenation with no separator added. A BaseUrl of
            // "base/" gives "base/AssetService", while "base" gives "baseAssetService". A non-null
            // Url is used exactly as given, without the suffix.
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            // A new proxy is built for each call. This line and the EndpointAddress constructor
            // sit before the try. A failure here, such as a string that is not a valid URI,
            // propagates without the error log, the profiler Done call or the close step.
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            // The start time is taken after the proxy exists. The logged duration therefore covers
            // the remote call and the finally work, but not channel construction.
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                // The debug line and CallingApi run before the proxy call, so a log entry and a
                // profiler start are recorded even when the remote call then fails.
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                // The result is computed first. The finally block then runs before the caller
                // receives it, so the elapsed time includes the full remote round trip.
                return proxy.GetAllEffectiveUsersByPath(userContext, path);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                // The bare throw rethrows the exception the proxy raised, keeping its type and
                // original stack trace. The log entry above is the only client-side record of the
                // failure.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two decimals using Math.Round's default
                // round-half-to-even rule. For example, 1.23456 s logs as 1.23s and 0.125 s logs
                // as 0.12s. This line runs on success and on failure alike.
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                // Done closes the profiler entry that CallingApi opened under the same key. It
                // runs on every path that entered the try.
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                // Closing comes last, after logging and profiling, which do not need the proxy.
                // Each proxy is handed to CloseAssetServiceClient exactly once.
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Same round trip as GetAllEffectiveUsersByPath, but the remote operation returns
        /// identifier strings instead of Account objects.
        /// </summary>
        public virtual String[] GetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, String path)
        {
            // The bracketed method name in the log messages and the operation name here are
            // literal text. Renaming the method does not update them, so they must be edited by
            // hand to stay in step.
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEffectiveUsersIDsByPath");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                // The path is forwarded as is. The client does no trimming, normalising or null
                // check, so any such rule is enforced by the remote side.
                return proxy.GetAllEffectiveUsersIDsByPath(userContext, path);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Takes a FolderPermission in addition to the path and returns Group objects. Each
        /// distinct permission value becomes a separate remote query, since nothing is cached here.
        /// </summary>
        public virtual Group[] GetAllGroupsWithAccessByPath(AbstractUserContext userContext, String path, FolderPermission permission)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroupsWithAccessByPath");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                // The argument order must match the remote contract: userContext, then path, then
                // permission.
                return proxy.GetAllGroupsWithAccessByPath(userContext, path, permission);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Identifier-only counterpart of GetAllGroupsWithAccessByPath. It takes the same three
        /// inputs and returns String results.
        /// </summary>
        public virtual String[] GetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, String path, FolderPermission permission)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroupsIDsWithAccessByPath");
            
            // Binding and Url are read again on every call. A change to either property affects
            // the next call, not one already in progress.
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                // Returns exactly what the remote operation gives. If that is null or an empty
                // array, the caller receives the same.
                return proxy.GetAllGroupsIDsWithAccessByPath(userContext, path, permission);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Returns Group objects for a path. Unlike GetAllGroupsWithAccessByPath, there is no
        /// permission among the inputs.
        /// </summary>
        public virtual Group[] GetAllGroupsByPath(AbstractUserContext userContext, String path)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroupsByPath");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                // Only userContext and path are sent. The user context object goes to the proxy as
                // given, with no check on this side.
                return proxy.GetAllGroupsByPath(userContext, path);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetAllGroupsByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Identifier variant of GetAllGroupsByPath, forwarded like the other ID methods.
        /// </summary>
        public virtual String[] GetAllGroupsIDsByPath(AbstractUserContext userContext, String path)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroupsIDsByPath");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                return proxy.GetAllGroupsIDsByPath(userContext, path);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                // The proxy is a local variable, so a failed close here cannot affect proxies
                // opened by other calls on the same instance.
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Returns Account objects for a path. The only client-side difference from
        /// GetAllEffectiveUsersByPath is which remote operation is invoked.
        /// </summary>
        public virtual Account[] GetAllUsersByPath(AbstractUserContext userContext, String path)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllUsersByPath");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                return proxy.GetAllUsersByPath(userContext, path);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetAllUsersByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Identifier variant of GetAllUsersByPath; it returns strings rather than Account objects.
        /// </summary>
        public virtual String[] GetAllUsersIDsByPath(AbstractUserContext userContext, String path)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllUsersIDsByPath");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            // Each method opens its own proxy, so concurrent calls through these methods on one
            // client instance never share a channel.
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                return proxy.GetAllUsersIDsByPath(userContext, path);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetAllUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Forwards a multi-filter entity search and returns entity headers. Every filter,
        /// including the nullable dates, the nullable folderSearchType and the tags array, is sent
        /// to the remote operation unchanged.
        /// </summary>
        public virtual EntityHeaderData[] SearchEntities(AbstractUserContext userContext, String textToSearch, EntityTypeInfo[] entityType, Boolean excludeHidden, Boolean searchDescription, DateTime? createdBefore, DateTime? createdAfter, Boolean createdByMe, Boolean lastUpdatedByMe, DateTime? updatedAfter, DateTime? notUpdatedAfter, String[] tags, String rootFolderId, FolderSearchType? folderSearchType)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SearchEntities");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                // All fourteen arguments are passed by position. Several neighbours share a type:
                // createdBefore and createdAfter are both DateTime?, createdByMe and
                // lastUpdatedByMe are both Boolean, and updatedAfter and notUpdatedAfter are both
                // DateTime?. Swapping two of them still compiles but changes the query.
                return proxy.SearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [SearchEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Takes the same filters as SearchEntities plus desiredResultCount and returns
        /// PlatformEntityData. The count is not range-checked here, so how zero or negative values
        /// are handled depends on the remote operation.
        /// </summary>
        public virtual PlatformEntityData[] SearchPlatformEntity(AbstractUserContext userContext, String textToSearch, EntityTypeInfo[] entityType, Boolean excludeHidden, Boolean searchDescription, DateTime? createdBefore, DateTime? createdAfter, Boolean createdByMe, Boolean lastUpdatedByMe, DateTime? updatedAfter, DateTime? notUpdatedAfter, String[] tags, String rootFolderId, FolderSearchType? folderSearchType, Int32 desiredResultCount)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SearchPlatformEntity");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                // The arguments are in the same order as in SearchEntities, with
                // desiredResultCount appended last.
                return proxy.SearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [SearchPlatformEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Resolves a SystemFolder value to a folder ID string through the remote operation. The
        /// enum value is sent without any client-side check that it is defined.
        /// </summary>
        public virtual string GetSystemFolderID(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetSystemFolderID");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                // The ID string is returned exactly as the service produced it; no lookup or
                // caching happens on this side.
                return proxy.GetSystemFolderID(userContext, systemFolder);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetSystemFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Returns one FolderViewData for folderID, with actionTypes sent along. A null actionTypes
        /// array is forwarded as null, not replaced with an empty one.
        /// </summary>
        public virtual FolderViewData GetFolderViewData(AbstractUserContext userContext, String folderID, EntityActionType[] actionTypes)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderViewData");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                return proxy.GetFolderViewData(userContext, folderID, actionTypes);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetFolderViewData] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Fetches one entity header by ID. The result, whether null or not, is returned untouched,
        /// so an unknown ID is handled however the remote operation handles it.
        /// </summary>
        public virtual EntityHeaderData GetEntityByID(AbstractUserContext userContext, String entityID)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetEntityByID");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                // A failed lookup reaches the caller only as the exception rethrown below; no
                // default header is made up here.
                return proxy.GetEntityByID(userContext, entityID);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetEntityByID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Batch form of GetEntityByID: it takes an array of IDs and returns an array of headers.
        /// Nothing here compares the length of the result with the length of the input.
        /// </summary>
        public virtual EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, String[] entityID)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetEntitiesEnsuringPermission");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                return proxy.GetEntitiesEnsuringPermission(userContext, entityID);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Returns an EntitySearchReturn for folderid, limited to typeNames. desiredCount is
        /// forwarded as the requested size without a bounds check.
        /// </summary>
        public virtual EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] typeNames, int desiredCount)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetEntitiesForFolder");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                return proxy.GetEntitiesForFolder(userContext, folderid, typeNames, desiredCount);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetEntitiesForFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                // Runs whether GetEntitiesForFolder returned or threw, after the duration log and
                // profiler Done.
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Adds an ElementType filter to the folder query of GetEntitiesForFolder. Both the types
        /// and elementTypes arrays are sent as given.
        /// </summary>
        public virtual EntitySearchReturn GetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetElementRegistrationEntitiesForFolder");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                // Five positional arguments. The two arrays have different element types, so the
                // compiler catches a mix-up between them, but not one between folderid and another
                // string.
                return proxy.GetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Returns object[], so the caller must cast each element. The runtime types of the
        /// elements depend on what the remote operation returns for typeName.
        /// </summary>
        public virtual object[] GetTypeEntities(AbstractUserContext userContext, string typeName)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetTypeEntities");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                return proxy.GetTypeEntities(userContext, typeName);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetTypeEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        /// <summary>
        /// Returns whether folderId has subfolders in its tree. A remote failure reaches the caller
        /// as the rethrown exception, never as false.
        /// </summary>
        public virtual Boolean HasSubFoldersInTree(AbstractUserContext userContext, string folderId)
        {
            String profilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "HasSubFoldersInTree");
            
            System.ServiceModel.Channels.Binding clientBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
            string clientUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "AssetService";
            
            IAssetService proxy = new AssetServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerApiCall);
                // The Boolean comes straight from the proxy. No default value is substituted on
                // this side.
                return proxy.HasSubFoldersInTree(userContext, folderId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [HasSubFoldersInTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerApiCall);
                CloseAssetServiceClient(proxy);
            }
        }

        #endregion
    }
}
