/*
 * Exposes the folder-tree, entity lookup, action and folder-permission operations of
 * ITestCaseService in the asynchronous Begin/End form. Each method passes its arguments unchanged
 * to the WCF channel that ClientBase holds. Every operation is a pair: the Begin method starts the
 * remote call and returns an IAsyncResult, and the matching End method takes that same
 * IAsyncResult to finish the call and give back its result or its error. This partial class keeps
 * no state beyond what ClientBase owns, so the only order rule is the asynchronous pattern's: each
 * End must get the result from its own Begin. Because every member is an explicit interface
 * implementation, callers reach them only through an ITestCaseService reference.
 */
using TorveNor.ServiceLayer.Services.Folder;
using EntityHeaderData = TorveNor.Data.ORMapper.EntityHeaderData;
using AbstractUserContext = TorveNor.ServiceLayer.Utilities.AbstractUserContext;
using BaseActionType = TorveNor.ServiceLayer.Actions.BaseActionType;
using EntityActionType = TorveNor.ServiceLayer.Actions.EntityActionType;

namespace Decisions.TestManager.Service
{
    public partial class TestCaseServiceWCFClient : System.ServiceModel.ClientBase<ITestCaseService>, ITestCaseService
    {
        /// <summary>
        /// Starts the delete without blocking. folderID and preserveSubFolders go to the channel as
        /// given. callback and asyncState are handed over so the channel can call callback on
        /// completion with an IAsyncResult whose AsyncState is asyncState. Nothing is checked here,
        /// so a null or unknown folderID reaches the remote side unchanged.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginDeleteFolder(AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState)
        {
            // base.Channel is the ITestCaseService channel that ClientBase creates, so the call
            // goes out over WCF instead of back into this explicit implementation.
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginDeleteFolder, and result must be the IAsyncResult
        /// that call returned. The method has no return value, but it should still be called: a
        /// fault or communication error from the remote call is thrown here.
        /// </summary>
        void ITestCaseService.EndDeleteFolder(System.IAsyncResult result)
        {
            base.Channel.EndDeleteFolder(result);
        }
        
        /// <summary>
        /// Follows the same pattern as the plain delete, except the second value is a destination
        /// folder ID instead of a flag. Both IDs pass through in the order folderID,
        /// newParentFolderID, so arguments swapped at a call site are not caught here.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginDeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the move-and-delete call and rethrows any remote failure; it returns nothing on
        /// success.
        /// </summary>
        void ITestCaseService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result)
        {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        /// <summary>
        /// parentFolderId, name and isRootFolder go to the channel unchanged. The boolean answer is
        /// available only from EndEnsureFolderName.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginEnsureFolderName(AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the remote operation for the IAsyncResult that
        /// BeginEnsureFolderName produced. Under the asynchronous pattern, calling it before the
        /// call completes blocks until the reply arrives.
        /// </summary>
        bool ITestCaseService.EndEnsureFolderName(System.IAsyncResult result)
        {
            return base.Channel.EndEnsureFolderName(result);
        }
        
        /// <summary>
        /// Only the folder ID is sent, so which folder becomes a root is decided entirely by
        /// folderId.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginMoveAsRootFolder(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }
        
        void ITestCaseService.EndMoveAsRootFolder(System.IAsyncResult result)
        {
            base.Channel.EndMoveAsRootFolder(result);
        }
        
        /// <summary>
        /// state is a free-form string passed without any check. Any value the remote side rejects
        /// shows up only as an exception from EndSetFolderState.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginSetFolderState(AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces completion or failure of the state change; there is no result value to read.
        /// </summary>
        void ITestCaseService.EndSetFolderState(System.IAsyncResult result)
        {
            base.Channel.EndSetFolderState(result);
        }
        
        /// <summary>
        /// Starts the summary request for one folder. The array arrives later through
        /// EndGetFolderEntitySummaries.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFolderEntitySummaries(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// The array comes straight from the service reply. Whether it is null or empty for a
        /// folder with no entities is settled remotely, not here.
        /// </summary>
        FolderEntitySummaryData[] ITestCaseService.EndGetFolderEntitySummaries(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// One of two ways to add a root-node folder: this one takes an ID plus an isEnabled flag,
        /// while BeginAddRootNodeFolderObject takes a whole RootNodeFolder.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginAddRootNodeFolder(AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        
        void ITestCaseService.EndAddRootNodeFolder(System.IAsyncResult result)
        {
            base.Channel.EndAddRootNodeFolder(result);
        }
        
        /// <summary>
        /// The RootNodeFolder instance is handed to the channel, which serializes it for the remote
        /// call. The object itself is not kept by this class.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginAddRootNodeFolderObject(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        
        void ITestCaseService.EndAddRootNodeFolderObject(System.IAsyncResult result)
        {
            base.Channel.EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// Looks up a root-node folder by folder ID. The RootNodeFolder result is read from
        /// EndGetRootNodeByFolderId.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetRootNodeByFolderId(AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder ITestCaseService.EndGetRootNodeByFolderId(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// Takes no folder argument; only the user context goes out with the callback and state.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetAllEnabledRootNodeFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] ITestCaseService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// Requests sub-folder information for folderId. The SubFolderInfo array arrives through
        /// EndGetSubFolderInfo.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetSubFolderInfo(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        SubFolderInfo[] ITestCaseService.EndGetSubFolderInfo(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// The path comes back as a single string from EndGetFolderPath, not as a list of folders.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFolderPath(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        string ITestCaseService.EndGetFolderPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// The only filtered call with free text. The types array, folderId, textToSearch and the
        /// filterNames array all travel together, and the arrays go to the channel as the same
        /// references, not as copies made here.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginSearchEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData rows produced for the search started by
        /// BeginSearchEntitiesWithFilters.
        /// </summary>
        EntityHeaderData[] ITestCaseService.EndSearchEntitiesWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Same inputs as BeginSearchEntitiesWithFilters but without textToSearch.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        EntityHeaderData[] ITestCaseService.EndGetEntitiesWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Filtered like the entity calls, but with no folderId: only types and filterNames travel
        /// with the user context. The reply is a Folder array.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetRootFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }
        
        Folder[] ITestCaseService.EndGetRootFoldersWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }
        
        /// <summary>
        /// The sub-folder form of the filtered folder lookup. It adds folderId to the inputs of
        /// BeginGetRootFoldersWithFilters.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetSubFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        Folder[] ITestCaseService.EndGetSubFoldersWithFilters(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Sends one entity ID and a set of filter names. EndFilterEntity turns the reply into a
        /// single bool.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginFilterEntity(AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool result for the entity and filters given to BeginFilterEntity.
        /// </summary>
        bool ITestCaseService.EndFilterEntity(System.IAsyncResult result)
        {
            return base.Channel.EndFilterEntity(result);
        }
        
        /// <summary>
        /// This summary call and BeginGetFolderStateSummary share the same inputs but return
        /// different types: FolderSummary here and FolderStateSummary there.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFolderSummary(AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        FolderSummary[] ITestCaseService.EndGetFolderSummary(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// Takes only folderID. The includeHidden option exists only in the ByVisibility variant.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFolderStateSummary(AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        
        FolderStateSummary[] ITestCaseService.EndGetFolderStateSummary(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// Same as BeginGetFolderSummary plus includeHidden, which is passed through unchanged.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFolderSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        FolderSummary[] ITestCaseService.EndGetFolderSummaryByVisibility(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        
        /// <summary>
        /// The visibility-aware form of BeginGetFolderStateSummary. It returns FolderStateSummary
        /// rows after includeHidden is applied remotely.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFolderStateSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        FolderStateSummary[] ITestCaseService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Sends only the user context, so the folders returned depend on the account the context
        /// carries.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetAllMyFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        Folder[] ITestCaseService.EndGetAllMyFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// Unlike BeginGetAllMyFolders, this names the account explicitly through accountId while
        /// still sending the caller's context.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetAllFoldersByAccountId(AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        Folder[] ITestCaseService.EndGetAllFoldersByAccountId(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// Takes no folder or account argument. It differs from BeginGetMyRootFolders only in the
        /// remote operation it reaches.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetRootFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        Folder[] ITestCaseService.EndGetRootFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootFolders(result);
        }
        
        System.IAsyncResult ITestCaseService.BeginGetMyRootFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        Folder[] ITestCaseService.EndGetMyRootFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// Tree variants return FolderForTree instead of Folder. Code that expects Folder cannot
        /// use this result without converting it.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetMyRootFoldersForTree(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        FolderForTree[] ITestCaseService.EndGetMyRootFoldersForTree(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// Fetches the direct sub-folders of id as Folder objects. BeginGetSubFoldersForTree is the
        /// FolderForTree counterpart.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetSubFolders(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        Folder[] ITestCaseService.EndGetSubFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// matchType is the ORMapper QueryMatchType value, passed as is. How searchFor is compared
        /// under rootfolderId is decided by that value on the remote side.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginSearchSubFolders(AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        Folder[] ITestCaseService.EndSearchSubFolders(System.IAsyncResult result)
        {
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// Takes the same search text and matchType as BeginSearchSubFolders, but scopes by
        /// folderBehaviorType instead of a root folder ID.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginSearchForSameFolderBehaviorType(AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        Folder[] ITestCaseService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result)
        {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// Same id parameter as BeginGetSubFolders, but the reply is FolderForTree.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetSubFoldersForTree(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        FolderForTree[] ITestCaseService.EndGetSubFoldersForTree(System.IAsyncResult result)
        {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// Requests the parent chain of id. The result is a ParentFolderData array read from
        /// EndGetParentFolders.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetParentFolders(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        ParentFolderData[] ITestCaseService.EndGetParentFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// Lists entities for id as EntityHeaderData, with no type or filter arguments, unlike
        /// BeginGetEntitiesWithFilters.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetAllEntities(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        EntityHeaderData[] ITestCaseService.EndGetAllEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// The entity is named by the pair typeName and entityID. Both strings go through
        /// unchecked.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetDescriptionForAnyEntity(AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        string ITestCaseService.EndGetDescriptionForAnyEntity(System.IAsyncResult result)
        {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// actionTypes narrows which actions are asked for, for one entity named by typeName and
        /// entityID. The BaseActionType array comes back from EndGetActionsForAnyEntity.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        BaseActionType[] ITestCaseService.EndGetActionsForAnyEntity(System.IAsyncResult result)
        {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Works on several entities at once through the EntityTypeAndId array, and returns
        /// GroupAction objects instead of BaseActionType.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetGroupActionsForEntities(AbstractUserContext userContext, EntityActionType[] actionTypes, EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        GroupAction[] ITestCaseService.EndGetGroupActionsForEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Takes only actionTypes, with no entity. It returns full BaseActionType objects.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetGlobalActions(AbstractUserContext userContext, EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        BaseActionType[] ITestCaseService.EndGetGlobalActions(System.IAsyncResult result)
        {
            return base.Channel.EndGetGlobalActions(result);
        }

        /// <summary>
        /// Has the same inputs as BeginGetGlobalActions but returns ActionHeader records instead of
        /// BaseActionType objects.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetGlobalActionHeaders(AbstractUserContext userContext, EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.ActionHeader[] ITestCaseService.EndGetGlobalActionHeaders(System.IAsyncResult result)
        {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }

        /// <summary>
        /// Links an existing folder, named by subFolderId, under parentFolderId. Nothing comes back
        /// except success or an exception at EndAddSubFolder.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginAddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        void ITestCaseService.EndAddSubFolder(System.IAsyncResult result)
        {
            base.Channel.EndAddSubFolder(result);
        }
        
        /// <summary>
        /// Looks a folder up by parent and name. The Folder arrives through
        /// EndGetFolderByParentIDAndName.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        Folder ITestCaseService.EndGetFolderByParentIDAndName(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Takes the same inputs as BeginGetFolderByParentIDAndName but yields only a bool, so no
        /// Folder is transferred.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        bool ITestCaseService.EndExistsFolderByParentIDAndName(System.IAsyncResult result)
        {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Looks up a root folder by name alone, with no parent ID.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetRootFolderByName(AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        Folder ITestCaseService.EndGetRootFolderByName(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// The whole path is sent as one string. Any splitting or parsing happens remotely.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFolderByPath(AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        Folder ITestCaseService.EndGetFolderByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// Takes the same path input as BeginGetFolderByPath but returns a FolderForTree.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFolderForTreeByPath(AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        
        FolderForTree ITestCaseService.EndGetFolderForTreeByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }
        
        /// <summary>
        /// The by-ID counterpart of BeginGetFolderForTreeByPath.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFolderForTreeById(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        
        FolderForTree ITestCaseService.EndGetFolderForTreeById(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// Takes the same path argument as BeginGetFolderByPath but reaches a separate remote
        /// operation. Its outcome for an inaccessible folder is decided there.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        Folder ITestCaseService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Returns a bool through EndVerifyFolderPathExistsAndHaveAccess instead of a Folder.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginVerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        bool ITestCaseService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result)
        {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// permission is the service-layer FolderPermission value. It is checked against folderId
        /// for the caller described by userContext.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginVerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        
        bool ITestCaseService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result)
        {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
        
        /// <summary>
        /// Unlike BeginGetFolderByPath, this returns a SubFolderData array rather than one Folder.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetFoldersByPath(AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        SubFolderData[] ITestCaseService.EndGetFoldersByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// The caller supplies folderId, name and folderBehaviorType. EndCreateRootFolder returns a
        /// string from the remote side.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginCreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        string ITestCaseService.EndCreateRootFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// Takes the same inputs as BeginCreateRootFolder plus parentFolderId, which comes last and
        /// after folderBehaviorType.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginCreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        string ITestCaseService.EndCreateSubFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// Account and group permissions have separate add, revoke and set calls. Each add and set
        /// call takes a FolderPermission, while revoke takes none.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginAddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        void ITestCaseService.EndAddAccountPermission(System.IAsyncResult result)
        {
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// The group form of BeginAddAccountPermission, with groupId in place of accountId.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginAddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        void ITestCaseService.EndAddGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// Sends only folderId and accountId. No FolderPermission value is involved in a revoke.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginRevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        void ITestCaseService.EndRevokeAccountPermission(System.IAsyncResult result)
        {
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// The group form of the revoke, with groupId in place of accountId.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginRevokeGroupPermission(AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        void ITestCaseService.EndRevokeGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// Has the same arguments as BeginAddAccountPermission but reaches a different remote
        /// operation.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginSetAccountPermission(AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        void ITestCaseService.EndSetAccountPermission(System.IAsyncResult result)
        {
            base.Channel.EndSetAccountPermission(result);
        }
        
        /// <summary>
        /// The group form of BeginSetAccountPermission.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginSetGroupPermission(AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Like every End method here, it must get the IAsyncResult from its matching Begin call.
        /// Any remote failure is thrown here.
        /// </summary>
        void ITestCaseService.EndSetGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndSetGroupPermission(result);
        }
    }
}
