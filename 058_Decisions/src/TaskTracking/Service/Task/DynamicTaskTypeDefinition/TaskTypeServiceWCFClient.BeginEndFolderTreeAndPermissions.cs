#pragma warning disable 1591

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    public partial class TaskTypeServiceWCFClient : System.ServiceModel.ClientBase<ITaskTypeService>, ITaskTypeService {
        /// <summary>
        /// Completes a tagged-entity search begun by the matching Begin call. The argument must be
        /// the IAsyncResult that Begin returned. The EntityHeaderData array comes back exactly as
        /// the channel produced it, so an empty or null reply reaches the caller unchanged.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] ITaskTypeService.EndSearchTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchTaggedEntities(result);
        }

        /// <summary>
        /// The folder id and preserveSubFolders flag are forwarded without any check. A null or
        /// unknown id therefore shows up only as an exception from EndDeleteFolder, not from this
        /// call.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }

        /// <summary>
        /// Void End methods still have to be called. In the Begin/End pattern, the End call is
        /// where a service fault or communication error is raised, so skipping it leaves a failed
        /// delete unnoticed.
        /// </summary>
        void ITaskTypeService.EndDeleteFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolder(result);
        }

        /// <summary>
        /// Takes a newParentFolderID where BeginDeleteFolder takes a bool. Both ids are strings
        /// passed straight through, so swapping folderID and newParentFolderID compiles without
        /// complaint and is caught only by the service, if at all.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }

        /// <summary>
        /// Returns nothing. Finishing without an exception is the only sign here that the
        /// delete-and-move request completed.
        /// </summary>
        void ITaskTypeService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }

        /// <summary>
        /// Sends the parent id, name and isRootFolder together. The bool answer is available only
        /// from EndEnsureFolderName; calling it before the operation finishes waits for completion.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }

        /// <summary>
        /// Passes the channel's bool through as is. A false reply and a failed call are different
        /// outcomes: the failure arrives as an exception from this method, never as false.
        /// </summary>
        bool ITaskTypeService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }

        /// <summary>
        /// Only the folder id is sent with the context; no parent id is involved in this request.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }

        void ITaskTypeService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }

        /// <summary>
        /// The state is a free string. Nothing on this side limits its values, so whatever the
        /// caller supplies reaches the service and is judged there.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }

        void ITaskTypeService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }

        /// <summary>
        /// Begins a per-folder summary request. The result type is FolderEntitySummaryData, which
        /// is distinct from the FolderSummary arrays returned by the GetFolderSummary methods
        /// further down.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] ITaskTypeService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }

        /// <summary>
        /// Sends an id and an isEnabled flag. Its End counterpart returns nothing, so callers learn
        /// nothing about the stored node from this pair alone.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }

        void ITaskTypeService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }

        /// <summary>
        /// Sends a complete RootNodeFolder instance instead of an id and flag. This method makes no
        /// copy of the object; it hands the same reference to the channel.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }

        void ITaskTypeService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }

        /// <summary>
        /// Fetches a single RootNodeFolder for one folder id, not an array. Whether a missing node
        /// gives null or a fault is decided by the service.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder ITaskTypeService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }

        /// <summary>
        /// Carries no folder id or filter, only the user context. The set of enabled root nodes
        /// returned depends entirely on what the service does with that context.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] ITaskTypeService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }

        /// <summary>
        /// Returns SubFolderInfo records for one folder id. This is a different element type from
        /// the Folder and FolderForTree arrays returned by the GetSubFolders variants.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] ITaskTypeService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }

        /// <summary>
        /// The End counterpart yields the path as a single string. Its separator format is whatever
        /// the service produces, since nothing here parses or rebuilds it.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }

        string ITaskTypeService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }

        /// <summary>
        /// Forwards types, folderId, textToSearch and filterNames in that order. The arrays are
        /// passed by reference without a copy, so the caller still owns them.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] ITaskTypeService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }

        /// <summary>
        /// Takes the same type, folder and filter arguments as BeginSearchEntitiesWithFilters,
        /// minus the search text. The End call returns the same EntityHeaderData element type.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] ITaskTypeService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }

        /// <summary>
        /// Has no folder id, because the request is for root folders. The types and filterNames
        /// arrays are otherwise sent just as they are for the entity queries.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }

        /// <summary>
        /// Adds a folderId to the arguments of BeginGetRootFoldersWithFilters and returns Folder
        /// arrays through the matching End method.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }

        /// <summary>
        /// Sends one entity id and a filter name array. The bool verdict is available only once
        /// EndFilterEntity is called with this call's IAsyncResult.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }

        bool ITaskTypeService.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }

        /// <summary>
        /// Returns FolderSummary records for one folder. Its ByVisibility sibling sends the same
        /// folder id plus includeHidden.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] ITaskTypeService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }

        /// <summary>
        /// Same request shape as BeginGetFolderSummary, but the End call yields FolderStateSummary
        /// records instead of FolderSummary records.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] ITaskTypeService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }

        /// <summary>
        /// The only difference from BeginGetFolderSummary is the includeHidden flag, passed to the
        /// service unchanged.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] ITaskTypeService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }

        /// <summary>
        /// Pairs with BeginGetFolderStateSummary in the same way that
        /// BeginGetFolderSummaryByVisibility pairs with BeginGetFolderSummary: one extra
        /// includeHidden bool.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] ITaskTypeService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }

        /// <summary>
        /// Takes only the user context, so the folders returned are determined by whatever identity
        /// that context carries to the service.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }

        /// <summary>
        /// Unlike BeginGetAllMyFolders, this takes an explicit accountId string alongside the
        /// context, and both go to the service unchanged.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }

        /// <summary>
        /// This call and BeginGetMyRootFolders send identical arguments, just the context. They
        /// differ only in which service operation the channel invokes.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }

        System.IAsyncResult ITaskTypeService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }

        /// <summary>
        /// Returns FolderForTree records instead of the Folder records that BeginGetMyRootFolders
        /// returns for the same context-only request.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] ITaskTypeService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }

        /// <summary>
        /// The parent is identified by a parameter named id, not folderId. It is still just a
        /// string passed through.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }

        /// <summary>
        /// Forwards the search text, root folder id and a QueryMatchType value. The match type is
        /// sent as chosen, with no default applied here.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }

        /// <summary>
        /// Searches by folderBehaviorType instead of by a root folder id. The remaining arguments
        /// match BeginSearchSubFolders, including matchType.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }

        /// <summary>
        /// The FolderForTree counterpart of BeginGetSubFolders, taking the same single id argument.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] ITaskTypeService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }

        /// <summary>
        /// Returns ParentFolderData records for the given id. The order of those records is
        /// whatever the service sends; nothing here sorts them.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] ITaskTypeService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }

        /// <summary>
        /// Sends a single id and returns EntityHeaderData records, the same element type the filter
        /// searches return.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] ITaskTypeService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }

        /// <summary>
        /// Identifies the entity by a typeName and entityID pair of strings. The End call yields a
        /// single description string.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }

        string ITaskTypeService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }

        /// <summary>
        /// Sends an EntityActionType filter array together with the typeName and entityID pair. The
        /// End call returns BaseActionType records for that one entity.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] ITaskTypeService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }

        /// <summary>
        /// Covers several entities at once through an EntityTypeAndId array. Its End call yields
        /// GroupAction records rather than BaseActionType records.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.GroupAction[] ITaskTypeService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }

        /// <summary>
        /// Takes only the action type filter and no entity, and its End call returns full
        /// BaseActionType records.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] ITaskTypeService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }

        /// <summary>
        /// Sends the same arguments as BeginGetGlobalActions but returns ActionHeader records from
        /// its End call.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.ActionHeader[] ITaskTypeService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }

        /// <summary>
        /// parentFolderId comes first and subFolderId second. Both are strings, so reversing them
        /// compiles silently.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }

        void ITaskTypeService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }

        /// <summary>
        /// Returns a Folder for a parent id and name. BeginExistsFolderByParentIDAndName sends the
        /// same two strings and returns only a bool.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder ITaskTypeService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }

        System.IAsyncResult ITaskTypeService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }

        bool ITaskTypeService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }

        /// <summary>
        /// Looks up by name alone, with no parent id. Its End counterpart returns one Folder rather
        /// than an array.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder ITaskTypeService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }

        /// <summary>
        /// Returns a Folder for a path string; the FolderForTree form of the same lookup is
        /// BeginGetFolderForTreeByPath.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder ITaskTypeService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }

        System.IAsyncResult ITaskTypeService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree ITaskTypeService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }

        /// <summary>
        /// Takes an id instead of a path and returns the same FolderForTree type as the by-path
        /// lookup.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree ITaskTypeService.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }

        /// <summary>
        /// Sends the same single path argument as BeginGetFolderByPath and returns the same Folder
        /// type; only the service operation invoked differs.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder ITaskTypeService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }

        /// <summary>
        /// Answers with a bool instead of a Folder for the same path argument.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }

        bool ITaskTypeService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }

        /// <summary>
        /// Sends a FolderPermission value with the folder id, and the End call returns a bool. No
        /// user id is passed, so the service can judge only the identity carried by the context.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }

        bool ITaskTypeService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }

        /// <summary>
        /// Returns SubFolderData records for a path string. This element type differs from the
        /// Folder returned by the single-folder path lookups.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] ITaskTypeService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }

        /// <summary>
        /// The caller supplies folderId, yet EndCreateRootFolder still returns a string. Its
        /// meaning is set by the service, not by this code.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }

        string ITaskTypeService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }

        /// <summary>
        /// Here parentFolderId is the last argument, after folderId, name and folderBehaviorType,
        /// whereas BeginAddSubFolder puts the parent first. Mixing up these string positions is not
        /// caught by the compiler.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }

        string ITaskTypeService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }

        /// <summary>
        /// Forwards folder id, account id and a FolderPermission value. Its group counterpart has
        /// the same shape, with groupId in place of accountId.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }

        void ITaskTypeService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }

        System.IAsyncResult ITaskTypeService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }

        void ITaskTypeService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }

        /// <summary>
        /// Revoking needs no permission value, only the folder id and the account id.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }

        void ITaskTypeService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }

        /// <summary>
        /// Mirrors BeginRevokeAccountPermission with a groupId in place of the account id.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }

        void ITaskTypeService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }

        /// <summary>
        /// Has the same argument list as BeginAddAccountPermission. The two differ only in the
        /// service operation invoked.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// As with every void End here, a failure in setting the permission surfaces only as an
        /// exception from this call.
        /// </summary>
        void ITaskTypeService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }
    }
}

#pragma warning restore 1591
