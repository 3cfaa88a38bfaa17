/*
 * Forwards the service contract's folder maintenance, folder lookup and search, entity action and
 * folder permission operations to the channel that ClientBase supplies, using the Begin/End
 * asynchronous pattern. Each member is an explicit implementation of ISoftwareService, so callers
 * can reach it only through a reference typed as that interface. Each Begin method passes its
 * arguments, callback and state object unchanged and in the same order to the matching channel
 * operation, and returns the channel's IAsyncResult. That same object must then go to the paired
 * End method, which gives the reply or raises any failure from the call. This part keeps no state
 * of its own beyond the channel held by the base class.
 */
namespace Decisions.Tasks.Service.CMDB
{
    public partial class SoftwareServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.ISoftwareService>, Decisions.Tasks.Service.CMDB.ISoftwareService
    {
        /// <summary>
        /// Starts a folder delete and passes preserveSubFolders through as given. The returned
        /// IAsyncResult exposes asyncState as its AsyncState, and the callback receives that same
        /// object when the call finishes.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState)
        {
            // The channel's own IAsyncResult is returned without wrapping, because the channel's
            // End operation only accepts the object its Begin produced.
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }

        /// <summary>
        /// Call this with the result from BeginDeleteFolder even though it returns nothing.
        /// Completing the pair is where a failed call comes back as an exception.
        /// </summary>
        void ISoftwareService.EndDeleteFolder(System.IAsyncResult result)
        {
            base.Channel.EndDeleteFolder(result);
        }

        /// <summary>
        /// Takes two string ids, folderID then newParentFolderID, and forwards them in that order.
        /// Swapping them at a call site would not be caught here, since both have the same type.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }

        /// <summary>
        /// Accepts only the IAsyncResult produced by BeginDeleteFolderMoveChildFoldersToNewFolder,
        /// not one returned by any other Begin method in this class.
        /// </summary>
        void ISoftwareService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result)
        {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }

        /// <summary>
        /// Sends parentFolderId, name and isRootFolder unchanged. The outcome reaches the caller
        /// only as the bool returned by EndEnsureFolderName.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool reply to the EnsureFolderName request. If the call is still running,
        /// this waits for the reply before returning.
        /// </summary>
        bool ISoftwareService.EndEnsureFolderName(System.IAsyncResult result)
        {
            return base.Channel.EndEnsureFolderName(result);
        }

        /// <summary>
        /// Sends only the folder id, along with the user context every operation here carries. The
        /// reply carries no value, so the paired End call only reports success or failure.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginMoveAsRootFolder. It must still be called so that any fault from the
        /// service is observed rather than lost.
        /// </summary>
        void ISoftwareService.EndMoveAsRootFolder(System.IAsyncResult result)
        {
            base.Channel.EndMoveAsRootFolder(result);
        }

        /// <summary>
        /// Passes the state as a plain string, so no value check happens on this side before the
        /// request is sent.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }

        /// <summary>
        /// Finishes the SetFolderState call. Like the other void End methods, it exists to end the
        /// pair and surface errors.
        /// </summary>
        void ISoftwareService.EndSetFolderState(System.IAsyncResult result)
        {
            base.Channel.EndSetFolderState(result);
        }

        /// <summary>
        /// Requests entity summaries for a single folder id, and the array of summaries comes back
        /// from the paired End call.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns whatever array the channel deserialized from the reply, passing it on without
        /// copying or filtering.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] ISoftwareService.EndGetFolderEntitySummaries(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }

        /// <summary>
        /// Registers a folder id as a root node, with isEnabled forwarded exactly as given.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginAddRootNodeFolder, and has no return value to read.
        /// </summary>
        void ISoftwareService.EndAddRootNodeFolder(System.IAsyncResult result)
        {
            base.Channel.EndAddRootNodeFolder(result);
        }

        /// <summary>
        /// A variant of the call above that sends a whole RootNodeFolder object instead of a
        /// separate id and flag.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }

        /// <summary>
        /// Ends BeginAddRootNodeFolderObject. It must receive that method's IAsyncResult.
        /// </summary>
        void ISoftwareService.EndAddRootNodeFolderObject(System.IAsyncResult result)
        {
            base.Channel.EndAddRootNodeFolderObject(result);
        }

        /// <summary>
        /// Looks up a root node by folder id, and the single RootNodeFolder comes back from
        /// EndGetRootNodeByFolderId.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }

        /// <summary>
        /// Returns the reply object from the channel as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder ISoftwareService.EndGetRootNodeByFolderId(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }

        /// <summary>
        /// Takes no arguments beyond the user context, so the set returned depends on the service
        /// and on that context.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns the RootNodeFolder array from the completed call.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] ISoftwareService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }

        /// <summary>
        /// Asks for sub-folder information under the given folder id.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns SubFolderInfo entries, which are a different type from the Folder arrays
        /// returned by GetSubFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] ISoftwareService.EndGetSubFolderInfo(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFolderInfo(result);
        }

        /// <summary>
        /// Requests the path of a folder. The reply is a single string read through
        /// EndGetFolderPath.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns the path string from the reply, unchanged.
        /// </summary>
        string ISoftwareService.EndGetFolderPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderPath(result);
        }

        /// <summary>
        /// Sends entity types, a folder id, search text and filter names together. The arrays are
        /// handed to the channel as given, so any emptiness or null check happens on the service
        /// side, if at all.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Returns EntityHeaderData records. GetEntitiesWithFilters and GetAllEntities use the same
        /// result type.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] ISoftwareService.EndSearchEntitiesWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }

        /// <summary>
        /// Same as the search call above but without textToSearch, so only types, folder and filter
        /// names shape the request.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Returns the filtered entity headers from the completed call.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] ISoftwareService.EndGetEntitiesWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }

        /// <summary>
        /// Root-level counterpart of GetSubFoldersWithFilters. It sends no folder id, only types
        /// and filter names.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Returns an array of Folder objects from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ISoftwareService.EndGetRootFoldersWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }

        /// <summary>
        /// Forwards the types, parent folder id and filter names to the channel in the order the
        /// contract declares.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetSubFoldersWithFilters and returns its Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ISoftwareService.EndGetSubFoldersWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }

        /// <summary>
        /// Checks one entity id against the named filters. The verdict is read from EndFilterEntity
        /// as a bool.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool verdict of the FilterEntity request.
        /// </summary>
        bool ISoftwareService.EndFilterEntity(System.IAsyncResult result)
        {
            return base.Channel.EndFilterEntity(result);
        }

        /// <summary>
        /// Requests summaries for one folder. The ByVisibility variant below adds an includeHidden
        /// flag.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }

        /// <summary>
        /// Returns FolderSummary entries, the same element type that
        /// EndGetFolderSummaryByVisibility returns.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] ISoftwareService.EndGetFolderSummary(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderSummary(result);
        }

        /// <summary>
        /// Requests state summaries for a folder. The reply type is FolderStateSummary, not
        /// FolderSummary.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetFolderStateSummary.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] ISoftwareService.EndGetFolderStateSummary(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderStateSummary(result);
        }

        /// <summary>
        /// Like GetFolderSummary, but includeHidden is sent along with the folder id.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }

        /// <summary>
        /// Returns the FolderSummary array for the visibility-filtered request.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] ISoftwareService.EndGetFolderSummaryByVisibility(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }

        /// <summary>
        /// State-summary counterpart that also forwards includeHidden unchanged.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }

        /// <summary>
        /// Returns the FolderStateSummary array from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] ISoftwareService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }

        /// <summary>
        /// Sends only the user context. Which folders count as the caller's is decided from that
        /// context by the service.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns the Folder array for the context-based request.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ISoftwareService.EndGetAllMyFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllMyFolders(result);
        }

        /// <summary>
        /// Asks for the folders of an explicitly named account id, rather than relying on the user
        /// context alone as GetAllMyFolders does.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }

        /// <summary>
        /// Returns the Folder array for that account.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ISoftwareService.EndGetAllFoldersByAccountId(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }

        /// <summary>
        /// Requests root folders using only the user context.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetRootFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ISoftwareService.EndGetRootFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootFolders(result);
        }

        /// <summary>
        /// Context-scoped root folder request. GetMyRootFoldersForTree below returns a tree-shaped
        /// type instead.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns Folder objects, where the ForTree variant returns FolderForTree.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ISoftwareService.EndGetMyRootFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyRootFolders(result);
        }

        /// <summary>
        /// Same request shape as BeginGetMyRootFolders, with a different reply type.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns FolderForTree entries from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] ISoftwareService.EndGetMyRootFoldersForTree(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }

        /// <summary>
        /// The parent folder is passed as a parameter named id and forwarded unchanged.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// Returns the direct result array from the channel.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ISoftwareService.EndGetSubFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFolders(result);
        }

        /// <summary>
        /// Sends a search string, a root folder id and a QueryMatchType. How matching is done is
        /// left to the service.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }

        /// <summary>
        /// Returns the matching Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ISoftwareService.EndSearchSubFolders(System.IAsyncResult result)
        {
            return base.Channel.EndSearchSubFolders(result);
        }

        /// <summary>
        /// Searches by folderBehaviorType instead of by a root folder id, and uses the same
        /// QueryMatchType as the call above.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginSearchForSameFolderBehaviorType.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ISoftwareService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result)
        {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }

        /// <summary>
        /// Tree-shaped counterpart of BeginGetSubFolders, taking the same id parameter.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// Returns FolderForTree entries for the requested parent.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] ISoftwareService.EndGetSubFoldersForTree(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFoldersForTree(result);
        }

        /// <summary>
        /// Requests the parent chain of a folder id, returned as ParentFolderData records.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// Returns the ParentFolderData array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] ISoftwareService.EndGetParentFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetParentFolders(result);
        }

        /// <summary>
        /// Requests entity headers for the folder identified by id.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// Returns EntityHeaderData records from the reply.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] ISoftwareService.EndGetAllEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEntities(result);
        }

        /// <summary>
        /// Identifies the entity by its type name and id together, so both must be supplied.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }

        /// <summary>
        /// Returns the description string from the reply.
        /// </summary>
        string ISoftwareService.EndGetDescriptionForAnyEntity(System.IAsyncResult result)
        {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }

        /// <summary>
        /// Sends the action types of interest along with the entity's type name and id.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }

        /// <summary>
        /// Returns BaseActionType objects, the same element type that EndGetGlobalActions returns.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] ISoftwareService.EndGetActionsForAnyEntity(System.IAsyncResult result)
        {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }

        /// <summary>
        /// Takes an array of entity type and id pairs, so actions for several entities are
        /// requested in one call.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }

        /// <summary>
        /// Returns GroupAction entries for that set of entities.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] ISoftwareService.EndGetGroupActionsForEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }

        /// <summary>
        /// Requests actions that are not tied to an entity, filtered only by actionTypes.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }

        /// <summary>
        /// Returns full BaseActionType objects, whereas the header variant below returns
        /// ActionHeader.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] ISoftwareService.EndGetGlobalActions(System.IAsyncResult result)
        {
            return base.Channel.EndGetGlobalActions(result);
        }

        /// <summary>
        /// Same arguments as BeginGetGlobalActions, but the reply holds ActionHeader values
        /// instead.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }

        /// <summary>
        /// Returns the ActionHeader array.
        /// </summary>
        TorveNor.ServiceLayer.Actions.ActionHeader[] ISoftwareService.EndGetGlobalActionHeaders(System.IAsyncResult result)
        {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }

        /// <summary>
        /// Links an existing folder id under a parent, forwarding parentFolderId first and
        /// subFolderId second.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginAddSubFolder and has no value to return.
        /// </summary>
        void ISoftwareService.EndAddSubFolder(System.IAsyncResult result)
        {
            base.Channel.EndAddSubFolder(result);
        }

        /// <summary>
        /// Looks up a folder by parent id and name. Whether a miss yields null or a fault depends
        /// on the service.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }

        /// <summary>
        /// Returns the single Folder from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder ISoftwareService.EndGetFolderByParentIDAndName(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }

        /// <summary>
        /// Existence check with the same arguments as the lookup above, answered only as a bool.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool reply of the existence check.
        /// </summary>
        bool ISoftwareService.EndExistsFolderByParentIDAndName(System.IAsyncResult result)
        {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }

        /// <summary>
        /// Looks up a root folder by name alone.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }

        /// <summary>
        /// Returns the single Folder from the completed call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder ISoftwareService.EndGetRootFolderByName(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootFolderByName(result);
        }

        /// <summary>
        /// Resolves a folder from a path string, which is sent unchanged.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// Returns the resolved Folder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder ISoftwareService.EndGetFolderByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByPath(result);
        }

        /// <summary>
        /// Path lookup that returns a FolderForTree instead of a Folder.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetFolderForTreeByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree ISoftwareService.EndGetFolderForTreeByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }

        /// <summary>
        /// Id-based counterpart of the path lookup above.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns the FolderForTree for that id.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree ISoftwareService.EndGetFolderForTreeById(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderForTreeById(result);
        }

        /// <summary>
        /// Path lookup that also depends on the caller's access. The access check itself happens on
        /// the service side.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// Returns the Folder from the access-aware lookup.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder ISoftwareService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }

        /// <summary>
        /// Answers existence and access for a path as a single bool.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// Returns that combined bool.
        /// </summary>
        bool ISoftwareService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result)
        {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }

        /// <summary>
        /// Checks one FolderPermission value for a folder id, using the caller described by the
        /// user context.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool answer of the permission check.
        /// </summary>
        bool ISoftwareService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result)
        {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
        
        /// <summary>
        /// Takes a path and returns several SubFolderData records, unlike BeginGetFolderByPath,
        /// which returns a single Folder.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }

        /// <summary>
        /// Returns the SubFolderData array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] ISoftwareService.EndGetFoldersByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// Sends a folder id, name and behaviour type. The string that comes back from
        /// EndCreateRootFolder is the service's reply.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply of the create call.
        /// </summary>
        string ISoftwareService.EndCreateRootFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateRootFolder(result);
        }

        /// <summary>
        /// Same as BeginCreateRootFolder, with parentFolderId added as the last data argument.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply for the created sub-folder.
        /// </summary>
        string ISoftwareService.EndCreateSubFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateSubFolder(result);
        }

        /// <summary>
        /// Adds a permission for an account. The folder id comes before the account id, and the
        /// permission type comes last.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginAddAccountPermission and surfaces any failure.
        /// </summary>
        void ISoftwareService.EndAddAccountPermission(System.IAsyncResult result)
        {
            base.Channel.EndAddAccountPermission(result);
        }

        /// <summary>
        /// Group counterpart of the account call, with the same argument order.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginAddGroupPermission.
        /// </summary>
        void ISoftwareService.EndAddGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndAddGroupPermission(result);
        }

        /// <summary>
        /// Revokes an account's permission. Unlike the add and set calls, it takes no permission
        /// type.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginRevokeAccountPermission.
        /// </summary>
        void ISoftwareService.EndRevokeAccountPermission(System.IAsyncResult result)
        {
            base.Channel.EndRevokeAccountPermission(result);
        }

        /// <summary>
        /// Group counterpart of the revoke call.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginRevokeGroupPermission.
        /// </summary>
        void ISoftwareService.EndRevokeGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndRevokeGroupPermission(result);
        }

        /// <summary>
        /// Same arguments as BeginAddAccountPermission, but routed to the channel's
        /// SetAccountPermission operation.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginSetAccountPermission.
        /// </summary>
        void ISoftwareService.EndSetAccountPermission(System.IAsyncResult result)
        {
            base.Channel.EndSetAccountPermission(result);
        }

        /// <summary>
        /// Group version of the set call, forwarding folderId, groupId and permissionType in that
        /// order.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginSetGroupPermission, the last pair in this part of the client.
        /// </summary>
        void ISoftwareService.EndSetGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndSetGroupPermission(result);
        }
    }
}
