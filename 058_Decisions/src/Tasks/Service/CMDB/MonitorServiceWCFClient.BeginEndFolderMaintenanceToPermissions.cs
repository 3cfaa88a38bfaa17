/*
 * Adapts a WCF client to the asynchronous Begin/End half of IMonitorService, covering folder
 * upkeep, folder lookup, entity search, entity actions and folder permissions. Every member is an
 * explicit interface implementation whose whole body hands its arguments, in the same order, to
 * the operation of the same name on base.Channel, the proxy that ClientBase<IMonitorService>
 * supplies, and returns whatever that proxy returns. No member keeps state of its own, so the only
 * shared state is the client's channel, and the open, faulted or closed state of the client
 * governs every call here. A caller starts an operation with a Begin method, keeps the
 * IAsyncResult it returns, and later passes that same object to the End method of the same name to
 * get the result or the remote error.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using TorveNor.ServiceLayer.Utilities;

    public partial class MonitorServiceWCFClient : System.ServiceModel.ClientBase<IMonitorService>, IMonitorService
    {
        /// <summary>
        /// Explicit implementation, so this member and every other one here is reachable only
        /// through a reference typed as IMonitorService, not through a MonitorServiceWCFClient
        /// variable. By the asynchronous programming model, callback receives the IAsyncResult when
        /// the operation completes, and asyncState comes back as that object's AsyncState.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginDeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState)
        {
            // No check of folderID or newParentFolderID happens in this wrapper; null or unknown
            // ids reach the channel as given, and any rejection shows up only when the matching
            // End method runs.
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }

        /// <summary>
        /// Accepts only the IAsyncResult returned by BeginDeleteFolderMoveChildFoldersToNewFolder
        /// on this client. One from a different Begin method or from another client instance is not
        /// a valid argument.
        /// </summary>
        void IMonitorService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result)
        {
            // Returns nothing, but the call is still required: under the asynchronous model it
            // waits if the operation is still running and rethrows any error the operation
            // produced, so skipping it hides failures.
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }

        /// <summary>
        /// isRootFolder travels as a plain bool next to parentFolderId, and this wrapper does not
        /// reconcile the two before sending them.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginEnsureFolderName(AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }

        /// <summary>
        /// The bool comes straight from the channel. This wrapper supplies no fallback value, so a
        /// failed call throws here instead of returning false.
        /// </summary>
        bool IMonitorService.EndEnsureFolderName(System.IAsyncResult result)
        {
            return base.Channel.EndEnsureFolderName(result);
        }

        /// <summary>
        /// Besides the user context, only the folder id is sent; nothing here reads the folder's
        /// current parent first.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginMoveAsRootFolder(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Finishes the call begun by BeginMoveAsRootFolder and surfaces its errors; pass that
        /// method's IAsyncResult.
        /// </summary>
        void IMonitorService.EndMoveAsRootFolder(System.IAsyncResult result)
        {
            base.Channel.EndMoveAsRootFolder(result);
        }

        /// <summary>
        /// state is a free-form string at this layer. This wrapper checks it against no list of
        /// allowed values, so a mistyped value reaches the channel unchanged.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginSetFolderState(AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }

        /// <summary>
        /// Void End method; call it to learn whether the state change failed.
        /// </summary>
        void IMonitorService.EndSetFolderState(System.IAsyncResult result)
        {
            base.Channel.EndSetFolderState(result);
        }

        /// <summary>
        /// Pairs with EndGetFolderEntitySummaries, which yields an array of
        /// FolderEntitySummaryData.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFolderEntitySummaries(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Hands back the array exactly as the channel gives it. The wrapper turns no null into an
        /// empty array, so callers should allow for both before iterating.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] IMonitorService.EndGetFolderEntitySummaries(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }

        /// <summary>
        /// Sends a folder id and an isEnabled flag. BeginAddRootNodeFolderObject below takes a
        /// whole RootNodeFolder instead of these two values.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginAddRootNodeFolder(AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }

        /// <summary>
        /// Void completion of BeginAddRootNodeFolder; errors from the add appear only here.
        /// </summary>
        void IMonitorService.EndAddRootNodeFolder(System.IAsyncResult result)
        {
            base.Channel.EndAddRootNodeFolder(result);
        }

        /// <summary>
        /// Passes the caller's RootNodeFolder object to the channel as is, with no copy or check
        /// made by this wrapper.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginAddRootNodeFolderObject(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginAddRootNodeFolderObject; pass the IAsyncResult from that call.
        /// </summary>
        void IMonitorService.EndAddRootNodeFolderObject(System.IAsyncResult result)
        {
            base.Channel.EndAddRootNodeFolderObject(result);
        }

        /// <summary>
        /// Looks up by folder id and pairs with EndGetRootNodeByFolderId, which returns a single
        /// RootNodeFolder rather than an array.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetRootNodeByFolderId(AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }

        /// <summary>
        /// Single-object result, returned unchanged. No default object is substituted here for a
        /// missing root node.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder IMonitorService.EndGetRootNodeByFolderId(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }

        /// <summary>
        /// Takes no id or filter, only the user context, so what comes back depends on the server
        /// and on the user context sent.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetAllEnabledRootNodeFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Array result passed through unchanged from the channel.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] IMonitorService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }

        /// <summary>
        /// Pairs with EndGetSubFolderInfo, which yields SubFolderInfo records rather than full
        /// Folder objects.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetSubFolderInfo(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns the channel's SubFolderInfo array without change.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] IMonitorService.EndGetSubFolderInfo(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFolderInfo(result);
        }

        /// <summary>
        /// The result of this pair is a single string, obtained through EndGetFolderPath.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFolderPath(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns the path string as produced by the channel; this wrapper neither builds nor
        /// normalises it.
        /// </summary>
        string IMonitorService.EndGetFolderPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderPath(result);
        }

        /// <summary>
        /// Differs from BeginGetEntitiesWithFilters only by the extra textToSearch argument; types,
        /// folderId and filterNames are forwarded in the same order.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginSearchEntitiesWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Result is an EntityHeaderData array from the ORMapper namespace, the same type
        /// GetEntitiesWithFilters and GetAllEntities return.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IMonitorService.EndSearchEntitiesWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }

        /// <summary>
        /// Same argument list as the search variant above minus the search text, so the entities
        /// come back filtered by type and named filters only.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetEntitiesWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetEntitiesWithFilters with the channel's array unchanged.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IMonitorService.EndGetEntitiesWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }

        /// <summary>
        /// Takes no folder id, unlike BeginGetSubFoldersWithFilters below; only types and
        /// filterNames narrow the result.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetRootFoldersWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Yields an array of Folder objects straight from the channel.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IMonitorService.EndGetRootFoldersWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }

        /// <summary>
        /// Adds folderId to the arguments of the root-level variant above; an empty filterNames
        /// array is forwarded as given, not replaced.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetSubFoldersWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Completes the filtered sub-folder query; the array is not post-filtered here.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IMonitorService.EndGetSubFoldersWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }

        /// <summary>
        /// Checks one entity id against named filters; the bool answer arrives through
        /// EndFilterEntity.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginFilterEntity(AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Passes the channel's bool on directly, without a default for failures; errors throw
        /// here.
        /// </summary>
        bool IMonitorService.EndFilterEntity(System.IAsyncResult result)
        {
            return base.Channel.EndFilterEntity(result);
        }

        /// <summary>
        /// Takes no visibility flag; BeginGetFolderSummaryByVisibility below adds includeHidden to
        /// the same arguments.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFolderSummary(AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }

        /// <summary>
        /// Result is a FolderSummary array, the same element type as the visibility-aware overload.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IMonitorService.EndGetFolderSummary(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderSummary(result);
        }

        /// <summary>
        /// State-oriented sibling of BeginGetFolderSummary; it returns FolderStateSummary records
        /// instead.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFolderStateSummary(AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetFolderStateSummary; the array is returned unmodified.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IMonitorService.EndGetFolderStateSummary(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderStateSummary(result);
        }

        /// <summary>
        /// includeHidden is the only argument beyond BeginGetFolderSummary's, and it goes to the
        /// channel as the caller passed it.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFolderSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }

        /// <summary>
        /// Same result type as EndGetFolderSummary, so callers can treat both results alike.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IMonitorService.EndGetFolderSummaryByVisibility(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }

        /// <summary>
        /// Visibility-aware version of BeginGetFolderStateSummary, forwarding includeHidden
        /// unchanged.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFolderStateSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }

        /// <summary>
        /// Completes the visibility-aware state summary and returns the channel's array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IMonitorService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }

        /// <summary>
        /// Takes only the user context, so the folders returned are selected by what that context
        /// carries.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetAllMyFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Folder array passed through from the channel.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IMonitorService.EndGetAllMyFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllMyFolders(result);
        }

        /// <summary>
        /// Unlike BeginGetAllMyFolders, the account is named explicitly by accountId rather than
        /// taken from the user context.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetAllFoldersByAccountId(AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }

        /// <summary>
        /// Completes the per-account folder query; the array is not filtered here.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IMonitorService.EndGetAllFoldersByAccountId(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }

        /// <summary>
        /// Sends no argument besides the user context, like BeginGetMyRootFolders; the two differ
        /// only in the channel operation they call.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetRootFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Root folder array returned unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IMonitorService.EndGetRootFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootFolders(result);
        }

        /// <summary>
        /// Pairs with EndGetMyRootFolders; BeginGetMyRootFoldersForTree is the variant that yields
        /// FolderForTree records.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetMyRootFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns Folder objects as the channel supplies them.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IMonitorService.EndGetMyRootFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyRootFolders(result);
        }

        /// <summary>
        /// Same input as BeginGetMyRootFolders, but the result type is FolderForTree.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetMyRootFoldersForTree(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }

        /// <summary>
        /// FolderForTree array passed straight through.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IMonitorService.EndGetMyRootFoldersForTree(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }

        /// <summary>
        /// The parameter is named id here where other methods say folderId; it is forwarded the
        /// same way.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetSubFolders(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetSubFolders and returns the channel's Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IMonitorService.EndGetSubFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFolders(result);
        }

        /// <summary>
        /// matchType is an ORMapper QueryMatchType enum and is passed through untouched with
        /// searchFor and rootfolderId.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginSearchSubFolders(AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }

        /// <summary>
        /// Search result array, returned without sorting or trimming.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IMonitorService.EndSearchSubFolders(System.IAsyncResult result)
        {
            return base.Channel.EndSearchSubFolders(result);
        }

        /// <summary>
        /// Same shape as BeginSearchSubFolders, but the second string is folderBehaviorType rather
        /// than a root folder id; mixing the two up compiles, since both are strings.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginSearchForSameFolderBehaviorType(AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }

        /// <summary>
        /// Completes the behaviour-type search and returns the channel's Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IMonitorService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result)
        {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }

        /// <summary>
        /// Tree-shaped counterpart of BeginGetSubFolders with the same id argument.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetSubFoldersForTree(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// Returns FolderForTree records, the same element type as EndGetMyRootFoldersForTree.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IMonitorService.EndGetSubFoldersForTree(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFoldersForTree(result);
        }

        /// <summary>
        /// Starts a lookup of the folders above id; the records come back as ParentFolderData.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetParentFolders(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// ParentFolderData array as given by the channel; this wrapper does not reorder it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] IMonitorService.EndGetParentFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetParentFolders(result);
        }

        /// <summary>
        /// Takes a single id and no type or filter arguments, unlike BeginGetEntitiesWithFilters.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetAllEntities(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// EntityHeaderData array returned unchanged.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IMonitorService.EndGetAllEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEntities(result);
        }

        /// <summary>
        /// typeName and entityID are separate strings forwarded in that order; swapping them still
        /// compiles.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetDescriptionForAnyEntity(AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }

        /// <summary>
        /// Description string returned as the channel gives it, with no fallback for a missing
        /// entity.
        /// </summary>
        string IMonitorService.EndGetDescriptionForAnyEntity(System.IAsyncResult result)
        {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }

        /// <summary>
        /// actionTypes is an array of EntityActionType values sent along with the entity's type
        /// name and id.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetActionsForAnyEntity(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }

        /// <summary>
        /// Result elements are BaseActionType, the same type EndGetGlobalActions returns.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] IMonitorService.EndGetActionsForAnyEntity(System.IAsyncResult result)
        {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }

        /// <summary>
        /// Takes many entities at once as EntityTypeAndId records, where
        /// BeginGetActionsForAnyEntity takes one type name and id.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetGroupActionsForEntities(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }

        /// <summary>
        /// Yields GroupAction records rather than BaseActionType, unlike the single-entity call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] IMonitorService.EndGetGroupActionsForEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }

        /// <summary>
        /// No entity is named; only actionTypes and the user context are sent.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetGlobalActions(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }

        /// <summary>
        /// Returns full BaseActionType objects; EndGetGlobalActionHeaders below returns the lighter
        /// ActionHeader records.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] IMonitorService.EndGetGlobalActions(System.IAsyncResult result)
        {
            return base.Channel.EndGetGlobalActions(result);
        }

        /// <summary>
        /// Same arguments as BeginGetGlobalActions, differing only in the result type fetched by
        /// its End method.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetGlobalActionHeaders(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }

        /// <summary>
        /// ActionHeader array passed through unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Actions.ActionHeader[] IMonitorService.EndGetGlobalActionHeaders(System.IAsyncResult result)
        {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }

        /// <summary>
        /// Both ids are strings, so passing them in the wrong order compiles; this wrapper forwards
        /// them exactly as received.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginAddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }

        /// <summary>
        /// Void completion of BeginAddSubFolder; errors from the add surface here.
        /// </summary>
        void IMonitorService.EndAddSubFolder(System.IAsyncResult result)
        {
            base.Channel.EndAddSubFolder(result);
        }

        /// <summary>
        /// Looks up by parent id and name; BeginExistsFolderByParentIDAndName below takes the same
        /// two values but yields only a bool.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }

        /// <summary>
        /// Returns one Folder, not an array; any null for a missing folder would come from the
        /// channel, not from this wrapper.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IMonitorService.EndGetFolderByParentIDAndName(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }

        /// <summary>
        /// Same inputs as BeginGetFolderByParentIDAndName for when only existence matters.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }

        /// <summary>
        /// bool result from the channel with no default for failed calls.
        /// </summary>
        bool IMonitorService.EndExistsFolderByParentIDAndName(System.IAsyncResult result)
        {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }

        /// <summary>
        /// Takes only a name, with no parent id, and pairs with EndGetRootFolderByName.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetRootFolderByName(AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }

        /// <summary>
        /// Single Folder returned as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IMonitorService.EndGetRootFolderByName(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootFolderByName(result);
        }

        /// <summary>
        /// The folderPath string is forwarded unparsed; BeginGetFolderByPathIfHaveAccess below
        /// takes the same input.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFolderByPath(AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// Returns the channel's Folder for that path.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IMonitorService.EndGetFolderByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByPath(result);
        }

        /// <summary>
        /// Path-based lookup whose End method yields a single FolderForTree instead of a Folder.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFolderForTreeByPath(AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// Completes the tree-shaped lookup by path.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IMonitorService.EndGetFolderForTreeByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }

        /// <summary>
        /// Id-based counterpart of BeginGetFolderForTreeByPath.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFolderForTreeById(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Single FolderForTree returned as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IMonitorService.EndGetFolderForTreeById(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderForTreeById(result);
        }

        /// <summary>
        /// Same folderPath input as BeginGetFolderByPath, but a different channel operation.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// Folder result passed on without change from the channel.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IMonitorService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }

        /// <summary>
        /// Path-based check whose answer is a bool from EndVerifyFolderPathExistsAndHaveAccess.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginVerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// A failed call throws here rather than yielding false.
        /// </summary>
        bool IMonitorService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result)
        {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }

        /// <summary>
        /// permission is a FolderPermission enum value, the same type the permission setters below
        /// take.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginVerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// bool answer for the requested FolderPermission, passed through.
        /// </summary>
        bool IMonitorService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result)
        {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }

        /// <summary>
        /// Takes a path string, like BeginGetFolderByPath, but its End method yields an array of
        /// SubFolderData.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetFoldersByPath(AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }

        /// <summary>
        /// SubFolderData array returned unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] IMonitorService.EndGetFoldersByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFoldersByPath(result);
        }

        /// <summary>
        /// Sends a caller-chosen folderId along with name and folderBehaviorType; the End method
        /// returns a string.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginCreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }

        /// <summary>
        /// Returns the string the channel produces for the created root folder.
        /// </summary>
        string IMonitorService.EndCreateRootFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateRootFolder(result);
        }

        /// <summary>
        /// Same as BeginCreateRootFolder plus parentFolderId as the last argument; the order of the
        /// four strings must match the channel's parameter order exactly.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginCreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }

        /// <summary>
        /// String result of the sub-folder creation, passed through.
        /// </summary>
        string IMonitorService.EndCreateSubFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateSubFolder(result);
        }

        /// <summary>
        /// Grants a FolderPermission to an account on a folder; BeginAddGroupPermission is the
        /// group-id twin.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginAddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Void completion; call it to see whether the grant failed.
        /// </summary>
        void IMonitorService.EndAddAccountPermission(System.IAsyncResult result)
        {
            base.Channel.EndAddAccountPermission(result);
        }

        /// <summary>
        /// Group counterpart of BeginAddAccountPermission with groupId in the same position.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginAddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginAddGroupPermission and rethrows its errors.
        /// </summary>
        void IMonitorService.EndAddGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndAddGroupPermission(result);
        }

        /// <summary>
        /// Takes no permission value, only folder and account ids, so it does not name which
        /// permission to remove.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginRevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }

        /// <summary>
        /// Void End method for the account revoke.
        /// </summary>
        void IMonitorService.EndRevokeAccountPermission(System.IAsyncResult result)
        {
            base.Channel.EndRevokeAccountPermission(result);
        }

        /// <summary>
        /// Group form of the revoke, again without a permission argument.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginRevokeGroupPermission(AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginRevokeGroupPermission.
        /// </summary>
        void IMonitorService.EndRevokeGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndRevokeGroupPermission(result);
        }

        /// <summary>
        /// Same arguments as BeginAddAccountPermission but calls the channel's set operation
        /// instead of the add operation.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginSetAccountPermission(AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Void completion of the account set call.
        /// </summary>
        void IMonitorService.EndSetAccountPermission(System.IAsyncResult result)
        {
            base.Channel.EndSetAccountPermission(result);
        }

        /// <summary>
        /// Group form of BeginSetAccountPermission with the same argument order.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginSetGroupPermission(AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginSetGroupPermission; errors appear here.
        /// </summary>
        void IMonitorService.EndSetGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndSetGroupPermission(result);
        }

        /// <summary>
        /// Reads one account's permission on a folder; the value arrives through
        /// EndGetAccountPermission.
        /// </summary>
        System.IAsyncResult IMonitorService.BeginGetAccountPermission(AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }

        /// <summary>
        /// Returns a single FolderPermission enum value from the channel, the same type the add and
        /// set calls above send.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IMonitorService.EndGetAccountPermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccountPermission(result);
        }
    }
}
