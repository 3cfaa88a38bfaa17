/*
 * Exposes IRackService's folder, entity, action and permission operations as asynchronous
 * Begin/End pairs by forwarding each call to the WCF channel that ClientBase holds. Every method
 * is an explicit interface implementation with a one-line body, so the class adds no logic,
 * caching or validation: arguments, callbacks and state objects pass straight to base.Channel, and
 * results or faults come straight back. A caller starts an operation with a Begin method, keeps
 * the returned IAsyncResult, and later passes that same object to the matching End method, which
 * waits for completion and yields the result. The only shared state is the channel itself, owned
 * and opened by ClientBase.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class RackServiceWCFClient : System.ServiceModel.ClientBase<IRackService>, IRackService {    
        /// <summary>
        /// Completes the delete-and-move request started by the matching Begin call on
        /// IRackService. result must be the IAsyncResult that call returned, and this call waits if
        /// the operation is still running. Because it is void, its only visible outcome is whether
        /// it throws: a service fault or communication error surfaces here, not at Begin.
        /// </summary>
        void IRackService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        /// <summary>
        /// Starts the request without waiting. The channel invokes callback once the reply arrives
        /// or the call fails, and asyncState comes back as the AsyncState of the returned
        /// IAsyncResult, so the callback can recover the caller's data. isRootFolder is forwarded
        /// alongside parentFolderId as given; nothing here checks that the two agree.
        /// </summary>
        System.IAsyncResult IRackService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the bool the service sent back for the EnsureFolderName request. Calling it from
        /// inside the Begin callback is the usual pattern, since by then the operation has
        /// completed and the result is ready.
        /// </summary>
        bool IRackService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }
        
        /// <summary>
        /// Explicit interface implementation: code that holds a RackServiceWCFClient variable must
        /// cast it to IRackService to reach this or any other method in the class. Only folderId is
        /// sent besides the user context.
        /// </summary>
        System.IAsyncResult IRackService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but it is still the only place a failure of the move is reported,
        /// because faults are raised from End rather than from Begin; a caller that never calls it
        /// never learns whether the move failed.
        /// </summary>
        void IRackService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }
        
        /// <summary>
        /// state is a free-form string passed unchanged; no check here limits its values, so any
        /// restriction on allowed states is up to the service.
        /// </summary>
        System.IAsyncResult IRackService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }
        
        /// <summary>
        /// Same completion rule as every End method here: pass exactly the IAsyncResult from
        /// BeginSetFolderState, not one from a different operation.
        /// </summary>
        void IRackService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }

        
        
        /// <summary>
        /// Each Begin call dispatches one request on the shared channel. Several requests can be
        /// outstanding at once, each tracked by its own IAsyncResult, and their End calls may come
        /// in any order as long as each result goes to the End of the operation that produced it.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }
         
         /// <summary>
         /// Passes on the array exactly as the channel returns it; there is no substitution of an
         /// empty array for null, so callers should handle both.
         /// </summary>
         TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] IRackService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// Sends the folder id and an isEnabled flag as separate values;
        /// BeginAddRootNodeFolderObject below sends a whole RootNodeFolder instead.
        /// </summary>
        System.IAsyncResult IRackService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion; a failure to add the root node surfaces only as an exception thrown
        /// here.
        /// </summary>
        void IRackService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }
        
        /// <summary>
        /// Takes a complete RootNodeFolder rather than an id and flag. EndGetRootNodeByFolderId
        /// returns the same type, so an object fetched there can be sent back through this call.
        /// </summary>
        System.IAsyncResult IRackService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the object-based add; as with the other void End methods, success is shown
        /// only by the absence of an exception.
        /// </summary>
        void IRackService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// Looks up by folderID alone; the user context is the only other input.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single RootNodeFolder, not an array. Whatever the service sends for an unknown
        /// folder id, including null, reaches the caller unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder IRackService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// Takes no id at all, so the result depends only on the service and the supplied user
        /// context.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Array result forwarded as received; the wrapper does no filtering of its own on enabled
        /// state.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] IRackService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// Queries one folder by folderId; compare BeginGetSubFolders and
        /// BeginGetSubFoldersForTree, which take an id too but return other types.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns SubFolderInfo elements, a different shape from the Folder and FolderForTree
        /// arrays the other sub-folder calls return.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] IRackService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Asks for the path of one folder; BeginGetFolderByPath and BeginGetFoldersByPath go the
        /// other way, from a path string to folder data.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// The path arrives as a plain string with no local parsing or normalisation.
        /// </summary>
        string IRackService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// Differs from BeginGetEntitiesWithFilters only by textToSearch. Both take an
        /// EntityTypeInfo array for types plus filter names, and both End calls return
        /// EntityHeaderData arrays.
        /// </summary>
        System.IAsyncResult IRackService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns EntityHeaderData, the same element type as EndGetEntitiesWithFilters and
        /// EndGetAllEntities, so their results can be handled by the same code.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IRackService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Same inputs as the search variant without the search text; types and filterNames are
        /// forwarded unchanged, null or empty included.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] IRackService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Unlike the sub-folder variant below, takes no folderId, so it works from the top of the
        /// folder tree for the given user context.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IRackService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Adds folderId to the root-folder variant's inputs; both return Folder arrays.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IRackService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Checks a single entity against filterNames; no types array is needed because the entity
        /// is named by entityId.
        /// </summary>
        System.IAsyncResult IRackService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// The bool comes straight from the service; it is not combined with any local state.
        /// </summary>
        bool IRackService.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }
        
        /// <summary>
        /// First of four summary calls that differ only in an includeHidden flag and in returning
        /// FolderSummary versus FolderStateSummary elements.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns FolderSummary elements; EndGetFolderStateSummary returns FolderStateSummary
        /// elements for the same folderID input.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IRackService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetFolderSummary; only the result type differs.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IRackService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// Adds includeHidden to BeginGetFolderSummary's inputs; the flag is forwarded unchanged.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IRackService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        
        /// <summary>
        /// The includeHidden counterpart of BeginGetFolderStateSummary.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IRackService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        

        /// <summary>
        /// Takes only the user context, so which folders come back is decided by the service from
        /// that context.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IRackService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// Unlike BeginGetAllMyFolders, names the account explicitly with accountId instead of
        /// relying on the user context alone.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IRackService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// Takes only the user context; compare BeginGetMyRootFolders, which has the same signature
        /// and also returns Folder elements.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IRackService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }
        
        System.IAsyncResult IRackService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IRackService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// The ForTree calls return FolderForTree elements instead of Folder, so their results are
        /// not interchangeable with the plain calls' arrays.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IRackService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// id is the parent folder; the result type matches EndGetRootFolders, so a tree can be
        /// walked by calling this again on each returned folder.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IRackService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// matchType, a QueryMatchType, is forwarded with searchFor and rootfolderId; how the text
        /// is matched is decided by the service.
        /// </summary>
        System.IAsyncResult IRackService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IRackService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// Searches by folderBehaviorType instead of by a root folder, using the same searchFor and
        /// matchType pair as BeginSearchSubFolders.
        /// </summary>
        System.IAsyncResult IRackService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IRackService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// FolderForTree counterpart of BeginGetSubFolders, taking the same id input.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IRackService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// Walks up from folder id rather than down; the result is ParentFolderData, not Folder.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] IRackService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// id is the only input besides the user context; the result uses the EntityHeaderData
        /// element type shared with the filter and search calls.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] IRackService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// Takes typeName and entityID as separate strings, so no typed entity object is needed to
        /// ask for a description.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        string IRackService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// actionTypes is an EntityActionType array forwarded unchanged along with typeName and
        /// entityID.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns BaseActionType elements, the same element type as EndGetGlobalActions.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] IRackService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Works on many entities in one request, each given as an EntityTypeAndId, and returns
        /// GroupAction elements rather than BaseActionType.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] IRackService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Takes no entity, only actionTypes and the user context.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] IRackService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetGlobalActions but returns ActionHeader elements instead of full
        /// BaseActionType objects.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.ActionHeader[] IRackService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }
        
        /// <summary>
        /// Links an existing subFolderId under parentFolderId; compare BeginCreateSubFolder, which
        /// also sends a name and behaviour type.
        /// </summary>
        System.IAsyncResult IRackService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }

        void IRackService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }

        /// <summary>
        /// Looks up a folder by parent id and name and returns a single Folder;
        /// BeginExistsFolderByParentIDAndName takes the same inputs and returns only a bool.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IRackService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetFolderByParentIDAndName; useful when only presence matters, since
        /// the End call yields a bool rather than a Folder.
        /// </summary>
        System.IAsyncResult IRackService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        bool IRackService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Looks up by folderName alone; no parent id is taken.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IRackService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// Path-based lookup returning one Folder; the path string is forwarded without local
        /// parsing.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IRackService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// FolderForTree counterpart of BeginGetFolderByPath.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IRackService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }
        
        /// <summary>
        /// FolderForTree lookup by id rather than by path.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IRackService.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// Same input as BeginGetFolderByPath; how access is checked is decided by the service, not
        /// here.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IRackService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Path check returning a bool instead of a Folder.
        /// </summary>
        System.IAsyncResult IRackService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        bool IRackService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// permission is a FolderPermission value sent with folderId; the End call reports the
        /// service's answer as a bool.
        /// </summary>
        System.IAsyncResult IRackService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        
        bool IRackService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
        
        /// <summary>
        /// Returns SubFolderData elements for a path, unlike BeginGetFolderByPath, which returns
        /// one Folder.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] IRackService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// Sends folderId, name and folderBehaviorType; the End call returns a string the service
        /// chooses.
        /// </summary>
        System.IAsyncResult IRackService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        string IRackService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// Same inputs as BeginCreateRootFolder plus parentFolderId, and the End call likewise
        /// returns a string.
        /// </summary>
        System.IAsyncResult IRackService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        string IRackService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// Account and group permission calls come in parallel pairs: Add, Revoke, Set and Get each
        /// have an account form taking accountId and a group form taking groupId.
        /// </summary>
        System.IAsyncResult IRackService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        void IRackService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginAddAccountPermission, with groupId in place of accountId.
        /// </summary>
        System.IAsyncResult IRackService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        void IRackService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// Revoke takes no FolderPermission argument, only the folder and account ids.
        /// </summary>
        System.IAsyncResult IRackService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Void; a failed revoke surfaces only as an exception thrown here.
        /// </summary>
        void IRackService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginRevokeAccountPermission.
        /// </summary>
        System.IAsyncResult IRackService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }

        void IRackService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }

        /// <summary>
        /// Same inputs as BeginAddAccountPermission; the difference between Add and Set lies in the
        /// service, since both forward identically here.
        /// </summary>
        System.IAsyncResult IRackService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }

        void IRackService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }

        /// <summary>
        /// Group counterpart of BeginSetAccountPermission.
        /// </summary>
        System.IAsyncResult IRackService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        void IRackService.EndSetGroupPermission(System.IAsyncResult result) {
            base.Channel.EndSetGroupPermission(result);
        }
        
        /// <summary>
        /// Reads the permission for one account on one folder; the End call returns a single
        /// FolderPermission value.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IRackService.EndGetAccountPermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetAccountPermission; only the service decides how its answer
        /// differs, as both forward identically here.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IRackService.EndGetAccountEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginGetAccountPermission, with groupId in place of accountId.
        /// </summary>
        System.IAsyncResult IRackService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one FolderPermission value exactly as the service sends it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IRackService.EndGetGroupPermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
    }
}
