#pragma warning disable 1591

namespace Decisions.Tasks.Service.CMDB {
    
    public partial class FurnitureServiceWCFClient : System.ServiceModel.ClientBase<IFurnitureService>, IFurnitureService {
        
        #region IFurnitureService Members

        /// <summary>
        /// Starts the delete without waiting: the channel returns an IAsyncResult at once, and
        /// callback is invoked when the operation completes. folderID and preserveSubFolders are
        /// sent exactly as given. Nothing is checked here, so a null or unknown ID is rejected only
        /// by the service, if at all, and that rejection shows up on EndDeleteFolder.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult from the BeginDeleteFolder call it completes. Although it
        /// returns nothing, calling it is the only way to learn that the delete failed, because
        /// service faults and communication errors are thrown here rather than from Begin.
        /// </summary>
        void IFurnitureService.EndDeleteFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolder(result);
        }

        /// <summary>
        /// Forwards the same way as BeginDeleteFolder, but sends a target parent ID instead of a
        /// flag. Both are plain strings passed in the order folderID then newParentFolderID, so
        /// swapping them at a call site would not be caught at this layer.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }

        /// <summary>
        /// Under the standard Begin/End pattern, this blocks until the operation finishes if it has
        /// not finished yet. Calling it straight after Begin therefore turns the pair into a
        /// synchronous call.
        /// </summary>
        void IFurnitureService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }

        /// <summary>
        /// All four values go out unchanged. What parentFolderId means when isRootFolder is true is
        /// decided by the service, not by this proxy.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }

        /// <summary>
        /// Returns exactly the bool that the channel read from the reply. False is an ordinary
        /// answer and a failure arrives as an exception, so callers need to handle both outcomes.
        /// </summary>
        bool IFurnitureService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }

        /// <summary>
        /// The asyncState object passed here comes back unchanged as result.AsyncState. That lets a
        /// single callback tell several pending moves apart.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Completes the move. It has no return value, but it still has to be called so that any
        /// fault is observed.
        /// </summary>
        void IFurnitureService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }

        /// <summary>
        /// state is a free-form string that this proxy sends as given. No list of allowed values is
        /// enforced here, so a misspelled state reaches the service unchanged.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }

        /// <summary>
        /// Blocks the calling thread until BeginSetFolderState's operation is complete, then
        /// rethrows any error the channel recorded for it.
        /// </summary>
        void IFurnitureService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }

        /// <summary>
        /// Only the context and one folder ID are sent. The summaries become available only through
        /// EndGetFolderEntitySummaries.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns the array just as the channel deserialized it. Nothing here turns a null reply
        /// into an empty array, so callers should allow for both.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] IFurnitureService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }

        /// <summary>
        /// Sends folderID and isEnabled as separate values. BeginAddRootNodeFolderObject instead
        /// sends a whole RootNodeFolder.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }

        /// <summary>
        /// Finishes the root-node add started by BeginAddRootNodeFolder and surfaces any fault from
        /// it.
        /// </summary>
        void IFurnitureService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }

        /// <summary>
        /// The RootNodeFolder is handed to the channel as it is; this method neither checks it nor
        /// changes it before the request is built.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }

        void IFurnitureService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }

        /// <summary>
        /// Looks up a root node by folder ID. The RootNodeFolder, or null if that is what the reply
        /// carries, is available only from EndGetRootNodeByFolderId.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }

        /// <summary>
        /// Passes the channel's return value through without checking it.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder IFurnitureService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }

        /// <summary>
        /// Only the user context is sent. Any filtering of which root nodes count as enabled
        /// happens in the service.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// The array returned here is the one built from the reply; the proxy does no sorting or
        /// de-duplication.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] IFurnitureService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }

        /// <summary>
        /// Asks for sub-folder information about one folder. The call shape matches
        /// BeginGetFolderEntitySummaries; only the operation name and the result type differ.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns SubFolderInfo entries exactly as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] IFurnitureService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }

        /// <summary>
        /// The folder path comes back as a single string from EndGetFolderPath. Its separator and
        /// format are set by the service, not here.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }

        string IFurnitureService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }

        /// <summary>
        /// The widest query in this group. types, folderId, textToSearch and filterNames are
        /// forwarded in that order. Empty or null arrays are passed through unchanged, so how they
        /// narrow or widen the search is up to the service.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Returns EntityHeaderData records from the ORMapper namespace rather than folder types,
        /// unlike the folder queries that follow.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IFurnitureService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }

        /// <summary>
        /// The same shape as BeginSearchEntitiesWithFilters without the search text. Use it when
        /// there is nothing to match on and only the type and filter restrictions apply.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] IFurnitureService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }

        /// <summary>
        /// Takes no folder ID, since it asks for root folders. The type and filter arrays are the
        /// only restrictions sent with the context.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Returns Folder objects, the same type that BeginGetSubFoldersWithFilters yields, so
        /// callers can handle both results with the same code.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IFurnitureService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }

        /// <summary>
        /// Adds folderId to the arguments of BeginGetRootFoldersWithFilters to ask for the children
        /// of that folder.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IFurnitureService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }

        /// <summary>
        /// Checks a single entity against the named filters. The answer comes back as a bool from
        /// EndFilterEntity.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }

        /// <summary>
        /// True or false is the service's verdict; exceptions mean the check did not complete.
        /// </summary>
        bool IFurnitureService.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }

        /// <summary>
        /// Returns an array of FolderSummary even though it takes a single folderID. The number of
        /// entries is set entirely by the service.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IFurnitureService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }

        /// <summary>
        /// The state counterpart of BeginGetFolderSummary: it has the same arguments but yields
        /// FolderStateSummary entries.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IFurnitureService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }

        /// <summary>
        /// Same as BeginGetFolderSummary, plus includeHidden, which is sent as given.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IFurnitureService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }

        /// <summary>
        /// Combines the state summary with the includeHidden flag. The four summary operations
        /// differ only in result type and in whether that flag is sent.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IFurnitureService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }

        /// <summary>
        /// Sends only the context, so the set returned depends on that context alone. Compare
        /// BeginGetAllFoldersByAccountId, which names the account explicitly.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IFurnitureService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }

        /// <summary>
        /// accountId is a plain string sent as is; this layer does not compare it with the account
        /// in userContext.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IFurnitureService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }

        /// <summary>
        /// One of three root-folder queries that take no arguments beyond the context. They differ
        /// only in the operation called and, for the ForTree variant, in the result type.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IFurnitureService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }

        /// <summary>
        /// Returns the same Folder type as BeginGetRootFolders.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IFurnitureService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }

        /// <summary>
        /// Yields FolderForTree rather than Folder, so results from this call cannot be mixed into
        /// lists typed for Folder without conversion.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IFurnitureService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }

        /// <summary>
        /// Here the folder is identified by a parameter named id rather than folderId; it is
        /// forwarded the same way.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IFurnitureService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }

        /// <summary>
        /// matchType comes from ORMapper.QueryMatchType and is sent alongside the search text and
        /// the root folder ID. How the text is matched is decided by that enum value on the service
        /// side.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IFurnitureService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }

        /// <summary>
        /// Has the same shape as BeginSearchSubFolders, except that a behaviour-type string takes
        /// the place of the root folder ID.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IFurnitureService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }

        /// <summary>
        /// The tree-shaped counterpart of BeginGetSubFolders. It takes the same single id and
        /// returns FolderForTree entries through its End method.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IFurnitureService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }

        /// <summary>
        /// Asks for the parent chain of one folder. The order of the ParentFolderData array
        /// returned by End is whatever the service sends.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] IFurnitureService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }

        /// <summary>
        /// Returns entity headers for the folder id. No filters are passed, unlike
        /// BeginGetEntitiesWithFilters.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] IFurnitureService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }

        /// <summary>
        /// typeName and entityID together identify the entity, and both are sent as given; the
        /// description comes back as a string.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }

        string IFurnitureService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }

        /// <summary>
        /// actionTypes limits which kinds of actions are asked for. The array is forwarded as is,
        /// including when it is empty or null.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] IFurnitureService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }

        /// <summary>
        /// Sends a batch of EntityTypeAndId pairs in one request instead of one call per entity,
        /// and gets back GroupAction entries.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.GroupAction[] IFurnitureService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }

        /// <summary>
        /// Not tied to any entity or folder, so it carries only the context and actionTypes.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] IFurnitureService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }

        /// <summary>
        /// Same arguments as BeginGetGlobalActions, but End returns ActionHeader entries instead of
        /// full BaseActionType objects.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.ActionHeader[] IFurnitureService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }

        /// <summary>
        /// Links an existing sub-folder ID under a parent ID. The order is parent first, which
        /// differs from BeginCreateSubFolder, where parentFolderId comes last.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }

        void IFurnitureService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }

        /// <summary>
        /// Looks a folder up by parent ID and name. A missing match comes back however the service
        /// reports it: as null or as a fault raised in EndGetFolderByParentIDAndName.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder IFurnitureService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }

        /// <summary>
        /// A yes/no form of the parent-and-name lookup that returns a bool instead of a Folder.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }

        bool IFurnitureService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }

        /// <summary>
        /// Looks a folder up by name alone; no parent is sent.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder IFurnitureService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }

        /// <summary>
        /// The path string is sent unparsed, and any splitting or normalising is done by the
        /// service.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder IFurnitureService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }

        /// <summary>
        /// The tree-shaped form of BeginGetFolderByPath.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree IFurnitureService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }

        /// <summary>
        /// Looks up the tree form by ID rather than by path. Otherwise it is the same as
        /// BeginGetFolderForTreeByPath.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree IFurnitureService.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }

        /// <summary>
        /// The access check named here is not done in this proxy; the call is forwarded exactly
        /// like BeginGetFolderByPath.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder IFurnitureService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }

        /// <summary>
        /// Reports through a bool rather than a Folder. An exception from the End call means the
        /// check did not complete, not that access is denied.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }

        bool IFurnitureService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }

        /// <summary>
        /// The FolderPermission enum value is forwarded with the folder ID, and the result comes
        /// back as a bool from EndVerifyIHavePermissionToFolder.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }

        bool IFurnitureService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }

        /// <summary>
        /// Returns SubFolderData entries for a path, unlike BeginGetFolderByPath, which yields a
        /// single Folder.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] IFurnitureService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }

        /// <summary>
        /// The caller supplies folderId, name and folderBehaviorType. The string returned by
        /// EndCreateRootFolder is whatever the service sends back; this proxy does not derive it
        /// from folderId.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }

        string IFurnitureService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }

        /// <summary>
        /// The same as BeginCreateRootFolder with parentFolderId added last. Keep that order in
        /// mind next to BeginAddSubFolder, which takes the parent first.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }

        string IFurnitureService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }

        /// <summary>
        /// Sends a FolderPermission for one account on one folder. BeginAddGroupPermission has the
        /// same shape for groups.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }

        void IFurnitureService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }

        /// <summary>
        /// groupId takes the place of accountId; the rest matches BeginAddAccountPermission.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }

        void IFurnitureService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }

        /// <summary>
        /// Revoke calls carry no permission value, only the folder and the account. Any effect on
        /// other grants depends on the service.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }

        void IFurnitureService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }

        /// <summary>
        /// The group counterpart of BeginRevokeAccountPermission.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }

        void IFurnitureService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }

        /// <summary>
        /// Has the same arguments as BeginAddAccountPermission. The Add and Set variants differ
        /// only in the operation invoked on the channel.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }

        void IFurnitureService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }

        /// <summary>
        /// The group form of BeginSetAccountPermission.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// As with every void End in this part, calling it is still required to observe whether the
        /// permission change failed.
        /// </summary>
        void IFurnitureService.EndSetGroupPermission(System.IAsyncResult result) {
            base.Channel.EndSetGroupPermission(result);
        }

        #endregion
    }
}

#pragma warning restore 1591
