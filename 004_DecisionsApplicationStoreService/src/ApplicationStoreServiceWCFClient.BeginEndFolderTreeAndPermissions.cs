/*
 * Makes the asynchronous Begin/End form of the folder tree, folder lookup, entity action and
 * folder permission operations callable through the service interface. Each member is an explicit
 * interface implementation that passes its arguments, unchanged and in order, to the typed channel
 * supplied by the ClientBase base class. A caller starts an operation with a Begin method, which
 * returns an IAsyncResult and later invokes the supplied AsyncCallback. The caller then passes
 * that same IAsyncResult to the matching End method to get the result or to observe completion. No
 * member keeps state of its own; the base class's channel is the only shared state, so the
 * client's open, faulted or closed condition governs every call here.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;

    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService>, Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService {
        /// <summary>
        /// Finishes the entity summaries operation. The IAsyncResult must come from the matching
        /// Begin call on this client. Under the asynchronous pattern, End waits if the operation is
        /// still running, and a fault or communication error from the call is thrown here rather
        /// than at Begin.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            // Reading base.Channel goes through the ClientBase property that supplies the typed
            // channel. The array the channel returns, whether null, empty or filled, is passed
            // back with no check or conversion.
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
		
        /// <summary>
        /// Starts AddRootNodeFolder. For example, folderID "f1", isEnabled true, callback cb and
        /// state s send ("f1", true) with the user context. When the call completes, cb receives an
        /// IAsyncResult whose AsyncState is s.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            // Nothing here checks userContext or folderID. Null or empty values reach the channel
            // exactly as passed, so any rejection comes from beyond this method.
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but it still has to be called with the IAsyncResult from
        /// BeginAddRootNodeFolder. Only here does the caller learn whether the operation succeeded,
        /// because a failure is raised from this call.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }
        
        /// <summary>
        /// Sends a whole RootNodeFolder object rather than an id and a flag. The reference is
        /// handed to the channel as given, with no null check in this method.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginAddRootNodeFolderObject. An IAsyncResult from
        /// BeginAddRootNodeFolder belongs to another operation and is not meant for this End
        /// method.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// Starts a lookup keyed by one folder id string, forwarded with the user context, callback
        /// and state in that order.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single RootNodeFolder rather than an array. Whatever the channel yields,
        /// including null, goes straight back to the caller.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// Takes no folder or filter argument. The user context is the only data sent, so every
        /// caller with the same context sends an identical request.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the enabled root node query and returns the channel's RootNodeFolder array as
        /// is.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// Has the same parameter list as BeginGetAllEnabledRootNodeFolders, but it invokes a
        /// separate contract operation whose End returns SpecialRootNodeFolder elements.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllEnabledSpecialRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledSpecialRootNodeFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Its result type differs from EndGetAllEnabledRootNodeFolders. An IAsyncResult from that
        /// other Begin method does not belong here.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.SpecialRootNodeFolder[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllEnabledSpecialRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledSpecialRootNodeFolders(result);
        }
        
        /// <summary>
        /// The parameter is spelled folderId here and folderID in neighbouring methods. Arguments
        /// are passed by position, so the spelling matters only to callers who use named arguments.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns SubFolderInfo elements, a different type from the Folder and FolderForTree
        /// arrays returned by the other sub-folder queries in this class.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Starts the path query for one folder id. The End method yields a plain string, not a
        /// Folder object.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Hands back the string exactly as the channel delivers it. Any null or empty result is
        /// not replaced by a default.
        /// </summary>
        string Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// Starts the folder summary operation with only the folder id. It has no visibility
        /// argument, unlike the ByVisibility variant below.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an array of FolderSummary. A failure of the operation is raised here rather than
        /// at the Begin call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// Starts the FolderStateSummary query. Its arguments match BeginGetFolderSummary exactly,
        /// so only the chosen method decides which operation and result type is used.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the state summary query and returns FolderStateSummary elements.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// Adds the includeHidden flag between the folder id and the callback. For example, ("f1",
        /// false) and ("f1", true) are two distinct requests for the same folder.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// Returns FolderSummary elements like EndGetFolderSummary, but it must receive the
        /// IAsyncResult from the ByVisibility Begin call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        
        /// <summary>
        /// The state summary counterpart of the visibility query. It forwards folderID and
        /// includeHidden in that order.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the visibility-filtered state summary query and returns the channel's array
        /// unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Sends no account or folder id. The user context is the only input that can distinguish
        /// one caller's request from another's.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// Unlike BeginGetAllMyFolders, it takes an explicit accountId string, which is forwarded
        /// after the user context.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the per-account folder query and returns a Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// BeginGetRootFolders, BeginGetMyRootFolders and BeginGetMyRootFoldersForTree take
        /// identical arguments. The method chosen is the only thing that selects the operation.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the root folder query. It returns the Folder array directly, with no sorting
        /// or filtering.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }
        
        /// <summary>
        /// Starts GetMyRootFolders with just the user context. Its End method returns Folder
        /// elements.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// The tree variant of the root folder query. Its End method returns FolderForTree elements
        /// instead of Folder.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Only the IAsyncResult from BeginGetMyRootFoldersForTree is meant for this method,
        /// because the result type differs from EndGetMyRootFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// Takes a parent identifier named id and forwards it unchanged after the user context.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the sub-folder query and returns a Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// Forwards searchFor, rootfolderId and matchType in that order. Both leading arguments are
        /// strings, so swapping them compiles but sends a different request. For example, ("inv",
        /// "root1", m) searches for "inv" under "root1".
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the sub-folder search. It returns whatever Folder array the channel yields,
        /// including an empty one.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// Has the same shape as BeginSearchSubFolders, except the second string is
        /// folderBehaviorType, not a root folder id. Mixing the two methods up still compiles.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the behaviour-type search and returns Folder elements.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// The tree form of BeginGetSubFolders. Its arguments are the same, but its End method
        /// returns FolderForTree elements.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns FolderForTree elements and pairs only with BeginGetSubFoldersForTree.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// Starts the parent folder query for one id. Its End method returns ParentFolderData
        /// elements.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the parent folder query and returns the array as the channel delivers it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// Takes one id and starts GetAllEntities. The result uses EntityHeaderData, not a folder
        /// type.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns EntityHeaderData elements. An error from the call is thrown here.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// Forwards typeName and then entityID. Both are strings, so their order is easy to swap by
        /// mistake without a compile error.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the description string exactly as delivered, with no fallback for a null result.
        /// </summary>
        string Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// Sends the actionTypes array ahead of typeName and entityID. An empty or null array is
        /// forwarded as is, because this method does not check it.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns BaseActionType elements for the single entity named in the matching Begin call.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Takes an array of EntityTypeAndId pairs instead of one type name and id, so several
        /// entities go into one request.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the group action query and returns GroupAction elements rather than
        /// BaseActionType.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Sends only the action types, with no entity reference. Its End method shares the
        /// BaseActionType result of EndGetActionsForAnyEntity.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the global action query and returns BaseActionType elements.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// Puts parentFolderId first and subFolderId second. Both are strings, so reversing them
        /// compiles but sends a different request.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Has no return value. Calling it is still the only way to learn whether the operation
        /// failed.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }
        
        /// <summary>
        /// BeginGetFolderByParentIDAndName and BeginExistsFolderByParentIDAndName send the same
        /// (parentFolderId, folderName) pair. Only their End types differ: a Folder here, a bool
        /// for the Exists form.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single Folder, which may be null if the channel yields none. This method does
        /// not test for it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// The existence check for the same parent and name pair. Its End method returns a bool
        /// instead of a Folder.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's bool directly.
        /// </summary>
        bool Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Looks up a root folder by name alone, with no parent id argument.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// Starts the path lookup with a folderPath string. For example, "a/b" is forwarded as
        /// exactly that string, with no trimming or splitting in this method.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// Sends the same folderPath as BeginGetFolderByPath but invokes the IfHaveAccess
        /// operation. Both End methods return a Folder.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a Folder and pairs only with BeginGetFolderByPathIfHaveAccess.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Takes the same path argument as the two path lookups, but its End method returns a bool
        /// instead of a Folder.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the channel without changing it.
        /// </summary>
        bool Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// The parameter is named path rather than folderPath. Its End method returns SubFolderData
        /// elements, not Folder.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// Forwards folderId, name and folderBehaviorType in that order. The End method returns a
        /// string. For example, ("id1", "Docs", "t") is sent as exactly those three strings.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string that the CreateRootFolder operation yields.
        /// </summary>
        string Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// Puts parentFolderId last, after folderId, name and folderBehaviorType. BeginAddSubFolder
        /// puts the parent id first, so the two orders must not be confused.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the CreateSubFolder operation, just as EndCreateRootFolder does
        /// for root folders.
        /// </summary>
        string Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// Sends folderId, accountId and a FolderPermission value. Its group counterpart below has
        /// the same order but takes a group id.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Has no return value, so this call is the only place a failure of the permission change
        /// shows up.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Mirrors BeginAddAccountPermission with groupId in the third position. Both ids are
        /// strings, so passing an account id here still compiles.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// The revoke operations take no FolderPermission argument, only the folder id and the
        /// account or group id.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Starts RevokeGroupPermission with folderId and groupId in that order.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginAddAccountPermission but invokes a separate contract
        /// operation. This client neither merges nor translates Add and Set.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }
        
        /// <summary>
        /// The group form of SetAccountPermission, with groupId in the third position.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndSetGroupPermission(System.IAsyncResult result) {
            base.Channel.EndSetGroupPermission(result);
        }
        
        /// <summary>
        /// Starts a read of one account's permission on one folder. Its End method returns a
        /// FolderPermission value.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAccountPermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginGetAccountPermission but calls a separate operation.
        /// This client does not derive one result from the other.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAccountEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Reads a group's FolderPermission for a folder, sending folderId and then groupId.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetGroupPermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// The group counterpart of BeginGetAccountEffectivePermission, a separate contract
        /// operation with the same argument shape.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetGroupEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// Sends folderId and a FolderPermission value. Its End method returns full Account
        /// elements.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetAllUsersWithAccess, but its End method returns a string array
        /// of ids instead of Account objects.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// The Effective form of the users-with-access query. Its arguments are the same and it
        /// returns Account elements.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// The Effective form of the id query. It returns a string array.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Drops the permission argument and sends only the folder id, unlike the WithAccess
        /// queries above.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllEffectiveUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// The id form of BeginGetAllEffectiveUsers. It sends only folderId, and its End method
        /// returns a string array.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Sends folderId and a FolderPermission value. Its End method returns Group elements
        /// rather than Account.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllGroupsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetAllGroupsWithAccess, but the result is a string array of ids.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the group id query. Like every End method in this class, it returns the
        /// channel's result unchanged.
        /// </summary>
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
    }
}
