/*
 * Turns the asynchronous folder, entity, action and permission operations of IAssetService into
 * blocking calls on a WCF ClientBase client. Each method passes its arguments unchanged to the
 * matching Begin method through the IAssetService interface, with no callback and no state. It
 * then hands the IAsyncResult it gets back straight to the matching End method, which blocks the
 * calling thread until the operation finishes. Methods that return a value return the End result
 * as it is; void methods call End only to wait and to let failures surface. The wrappers keep no
 * state between calls, check no arguments and convert no results, so they add no call order of
 * their own.
 */
namespace Decisions.TaskTracking.Service.Asset {
    public partial class AssetServiceWCFClient : System.ServiceModel.ClientBase<IAssetService>, IAssetService {
        

        /// <summary>
        /// Sends folderID, then newParentFolderID, to the Begin call in that order. Both are
        /// strings, so swapping them would still compile. The wrapper does not check that they
        /// differ or that they are non-null.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            // The two trailing nulls are the AsyncCallback and the state object. Neither is
            // needed, because End is called right away on this thread and not from a callback.
            System.IAsyncResult inValue = ((IAssetService)this).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((IAssetService)this).EndDeleteFolderMoveChildFoldersToNewFolder(inValue);

        }


        /// <summary>
        /// Returns the bool from EndEnsureFolderName unchanged. isRootFolder is passed through as
        /// given, and the wrapper does not check it against parentFolderId.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            // The cast to IAssetService binds the call through the interface. That lets it reach
            // the Begin and End members as the interface maps them, even where they are
            // implemented explicitly.
            System.IAsyncResult inValue = ((IAssetService)this).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            // Calling End on the same IAsyncResult that Begin returned is what makes this method
            // synchronous. It waits for completion, and an error raised by the operation comes out
            // of this call, not out of Begin.
            return ((IAssetService)this).EndEnsureFolderName(inValue);

        }


        /// <summary>
        /// This wrapper returns nothing, but it still calls End. That way it returns only after the
        /// operation completes, and any failure is rethrown here instead of being lost.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Only userContext and folderId are sent. Without the End call that follows, the
            // Begin/End pair would be left unfinished and the method would return before the work
            // is done.
            System.IAsyncResult inValue = ((IAssetService)this).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((IAssetService)this).EndMoveAsRootFolder(inValue);

        }


        /// <summary>
        /// state is forwarded as a plain string. Nothing here parses or validates it, so which
        /// values are accepted is not decided in this method.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginSetFolderState(userContext, folderId, state, null, null);
            ((IAssetService)this).EndSetFolderState(inValue);

        }


        /// <summary>
        /// Returns the summary array from End without copying or filtering it. An empty or null
        /// result reaches the caller exactly as the End call produced it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((IAssetService)this).EndGetFolderEntitySummaries(inValue);

        }


        /// <summary>
        /// isEnabled is sent along with folderID. The wrapper returns nothing and only waits on the
        /// End call.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((IAssetService)this).EndAddRootNodeFolder(inValue);

        }


        /// <summary>
        /// Takes a whole RootNodeFolder object instead of an id and passes that same reference to
        /// Begin. The wrapper does not clone, inspect or change it.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((IAssetService)this).EndAddRootNodeFolderObject(inValue);

        }


        /// <summary>
        /// Returns the single RootNodeFolder from End. Whether an unknown folderID gives null or an
        /// error is decided by the End call, not here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((IAssetService)this).EndGetRootNodeByFolderId(inValue);

        }


        /// <summary>
        /// Needs only userContext. The Begin call adds the same two trailing nulls that every
        /// wrapper in this class passes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((IAssetService)this).EndGetAllEnabledRootNodeFolders(inValue);

        }


        /// <summary>
        /// Uses the same Begin-then-End pattern and returns the SubFolderInfo array for folderId
        /// without changing it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((IAssetService)this).EndGetSubFolderInfo(inValue);

        }


        /// <summary>
        /// Returns the path string built by End. The wrapper adds no separators and builds no part
        /// of the path itself.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFolderPath(userContext, folderId, null, null);
            return ((IAssetService)this).EndGetFolderPath(inValue);

        }


        /// <summary>
        /// Passes types, folderId, textToSearch and filterNames in the same order as the parameters
        /// of BeginSearchEntitiesWithFilters. folderId and textToSearch are both strings, so
        /// swapping them would compile but send the wrong values.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((IAssetService)this).EndSearchEntitiesWithFilters(inValue);

        }


        /// <summary>
        /// Differs from SearchEntitiesWithFilters only in having no textToSearch argument. The
        /// types and filterNames arrays are forwarded by reference, unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IAssetService)this).EndGetEntitiesWithFilters(inValue);

        }


        /// <summary>
        /// Takes no folder id, only types and filterNames, so the caller gives no parent folder to
        /// narrow the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((IAssetService)this).EndGetRootFoldersWithFilters(inValue);

        }


        /// <summary>
        /// Places folderId between types and filterNames, the same order the Begin method's
        /// parameters use.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IAssetService)this).EndGetSubFoldersWithFilters(inValue);

        }


        /// <summary>
        /// Returns the bool from EndFilterEntity for entityId. An empty or null filterNames array
        /// is forwarded as is, with no special case here.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((IAssetService)this).EndFilterEntity(inValue);

        }


        /// <summary>
        /// Returns FolderSummary items for folderID straight from the End call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((IAssetService)this).EndGetFolderSummary(inValue);

        }


        /// <summary>
        /// Returns FolderStateSummary items instead of FolderSummary, through its own Begin/End
        /// pair, with the same folderID argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((IAssetService)this).EndGetFolderStateSummary(inValue);

        }


        /// <summary>
        /// Passes includeHidden through. This method and GetFolderSummary each use their own
        /// Begin/End pair; neither calls the other.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IAssetService)this).EndGetFolderSummaryByVisibility(inValue);

        }


        /// <summary>
        /// The state-summary counterpart to GetFolderSummaryByVisibility. It also uses its own
        /// Begin/End pair and passes includeHidden through unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IAssetService)this).EndGetFolderStateSummaryByVisibility(inValue);

        }


        /// <summary>
        /// Takes only userContext, so no other argument narrows which folders come back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllMyFolders(userContext, null, null);
            return ((IAssetService)this).EndGetAllMyFolders(inValue);

        }


        /// <summary>
        /// Sends accountId along with userContext. The wrapper does not compare the two.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IAssetService)this).EndGetAllFoldersByAccountId(inValue);

        }


        /// <summary>
        /// Sends only userContext, the same argument that GetMyRootFolders sends. The two methods
        /// differ only in which Begin/End pair they call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetRootFolders(userContext, null, null);
            return ((IAssetService)this).EndGetRootFolders(inValue);

        }


        /// <summary>
        /// Same single argument as GetRootFolders, sent through the GetMyRootFolders operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetMyRootFolders(userContext, null, null);
            return ((IAssetService)this).EndGetMyRootFolders(inValue);

        }


        /// <summary>
        /// Returns FolderForTree items instead of Folder; otherwise it matches GetMyRootFolders
        /// call for call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((IAssetService)this).EndGetMyRootFoldersForTree(inValue);

        }


        /// <summary>
        /// Takes the folder as id instead of folderId, but passes it in the same place, right after
        /// userContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetSubFolders(userContext, id, null, null);
            return ((IAssetService)this).EndGetSubFolders(inValue);

        }


        /// <summary>
        /// Forwards the QueryMatchType value unchanged. rootfolderId follows searchFor, and since
        /// both are strings the compiler would not catch them being swapped.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((IAssetService)this).EndSearchSubFolders(inValue);

        }


        /// <summary>
        /// Same shape as SearchSubFolders, with folderBehaviorType in place of rootfolderId and
        /// matchType still last.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((IAssetService)this).EndSearchForSameFolderBehaviorType(inValue);

        }


        /// <summary>
        /// The FolderForTree version of GetSubFolders, with the same single id argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IAssetService)this).EndGetSubFoldersForTree(inValue);

        }


        /// <summary>
        /// Returns ParentFolderData entries for id exactly as End delivers them. The wrapper does
        /// not sort or reorder the array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetParentFolders(userContext, id, null, null);
            return ((IAssetService)this).EndGetParentFolders(inValue);

        }


        /// <summary>
        /// Returns the EntityHeaderData array for id with no filtering on this side.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllEntities(userContext, id, null, null);
            return ((IAssetService)this).EndGetAllEntities(inValue);

        }


        /// <summary>
        /// typeName and entityID are both strings, so the compiler does not check their order in
        /// the Begin call. This wrapper sends typeName first.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IAssetService)this).EndGetDescriptionForAnyEntity(inValue);

        }


        /// <summary>
        /// Sends actionTypes before typeName and entityID, following this wrapper's own parameter
        /// list.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IAssetService)this).EndGetActionsForAnyEntity(inValue);

        }


        /// <summary>
        /// Sends the whole EntityTypeAndId array in one Begin/End pair and returns GroupAction
        /// items. The wrapper does not loop over the entities itself.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IAssetService)this).EndGetGroupActionsForEntities(inValue);

        }


        /// <summary>
        /// Takes actionTypes but no entity, and returns full BaseActionType objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IAssetService)this).EndGetGlobalActions(inValue);

        }


        /// <summary>
        /// Takes the same actionTypes input as GetGlobalActions but returns ActionHeader items,
        /// through a separate operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((IAssetService)this).EndGetGlobalActionHeaders(inValue);

        }


        /// <summary>
        /// parentFolderId comes first and subFolderId second, both in this signature and in the
        /// Begin call.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IAssetService)this).EndAddSubFolder(inValue);

        }


        /// <summary>
        /// Returns the single Folder from End. There is no local fallback here when nothing
        /// matches.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IAssetService)this).EndGetFolderByParentIDAndName(inValue);

        }


        /// <summary>
        /// The bool counterpart of GetFolderByParentIDAndName, with the same two strings. It is a
        /// separate operation, not a null check on that method's result.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IAssetService)this).EndExistsFolderByParentIDAndName(inValue);

        }


        /// <summary>
        /// Looks up by folderName alone and returns whatever Folder the End call yields.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IAssetService)this).EndGetRootFolderByName(inValue);

        }


        /// <summary>
        /// Passes folderPath as a raw string. The wrapper does not split, trim or normalize it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IAssetService)this).EndGetFolderByPath(inValue);

        }


        /// <summary>
        /// The path-based FolderForTree lookup, with the string passed through unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((IAssetService)this).EndGetFolderForTreeByPath(inValue);

        }


        /// <summary>
        /// The id-based counterpart of GetFolderForTreeByPath, returning a single FolderForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((IAssetService)this).EndGetFolderForTreeById(inValue);

        }


        /// <summary>
        /// An access-checked variant of GetFolderByPath that goes through its own Begin/End pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IAssetService)this).EndGetFolderByPathIfHaveAccess(inValue);

        }


        /// <summary>
        /// Returns the bool from End for folderPath. The wrapper combines no separate existence and
        /// access checks of its own.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IAssetService)this).EndVerifyFolderPathExistsAndHaveAccess(inValue);

        }


        /// <summary>
        /// Forwards the FolderPermission value unchanged and returns the bool straight from End.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((IAssetService)this).EndVerifyIHavePermissionToFolder(inValue);

        }


        /// <summary>
        /// Returns an array of SubFolderData for path, whereas GetFolderByPath returns a single
        /// Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IAssetService)this).EndGetFoldersByPath(inValue);

        }


        /// <summary>
        /// Returns the string from EndCreateRootFolder. The caller also supplies folderId, and the
        /// wrapper does not compare the returned string with it.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IAssetService)this).EndCreateRootFolder(inValue);

        }


        /// <summary>
        /// parentFolderId is the last argument before the callback and state nulls. With four
        /// string parameters in a row, a call in the wrong order still compiles.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IAssetService)this).EndCreateSubFolder(inValue);

        }


        /// <summary>
        /// Sends a FolderPermission for accountId on folderId. The Add and Set wrappers for
        /// accounts and groups differ only in which Begin/End pair they call.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IAssetService)this).EndAddAccountPermission(inValue);

        }


        /// <summary>
        /// The group form of AddAccountPermission, with groupId in the same place as accountId.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IAssetService)this).EndAddGroupPermission(inValue);

        }


        /// <summary>
        /// Sends no FolderPermission argument, unlike the Add and Set wrappers. It still blocks on
        /// End until the operation finishes.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IAssetService)this).EndRevokeAccountPermission(inValue);

        }


        /// <summary>
        /// The group form of RevokeAccountPermission, likewise with no permission argument.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IAssetService)this).EndRevokeGroupPermission(inValue);

        }


        /// <summary>
        /// Takes the same arguments as AddAccountPermission but goes through the
        /// SetAccountPermission operation.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IAssetService)this).EndSetAccountPermission(inValue);

        }


        /// <summary>
        /// The group form of SetAccountPermission, with groupId in the same place as accountId.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IAssetService)this).EndSetGroupPermission(inValue);

        }


        /// <summary>
        /// Returns the FolderPermission value from End. It takes the same arguments as
        /// GetAccountEffectivePermission and differs from it only in the operation called.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IAssetService)this).EndGetAccountPermission(inValue);

        }


        /// <summary>
        /// Same arguments as GetAccountPermission, through the effective-permission operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IAssetService)this).EndGetAccountEffectivePermission(inValue);

        }


        /// <summary>
        /// The group form of GetAccountPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IAssetService)this).EndGetGroupPermission(inValue);

        }


        /// <summary>
        /// The group form of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IAssetService)this).EndGetGroupEffectivePermission(inValue);

        }


        /// <summary>
        /// Returns Account objects. GetAllUsersIDsWithAccess takes the same arguments and returns
        /// string ids instead.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IAssetService)this).EndGetAllUsersWithAccess(inValue);

        }


        /// <summary>
        /// The id-only counterpart of GetAllUsersWithAccess, returning the string array from End.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IAssetService)this).EndGetAllUsersIDsWithAccess(inValue);

        }


        /// <summary>
        /// The effective form of GetAllUsersWithAccess, with the same three arguments.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IAssetService)this).EndGetAllEffectiveUsersWithAccess(inValue);

        }


        /// <summary>
        /// The id-only counterpart of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IAssetService)this).EndGetAllEffectiveUsersIDsWithAccess(inValue);

        }


        /// <summary>
        /// Takes no permission argument, unlike GetAllEffectiveUsersWithAccess, so no permission
        /// level narrows the call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IAssetService)this).EndGetAllEffectiveUsers(inValue);

        }


        /// <summary>
        /// The id-only counterpart of GetAllEffectiveUsers.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IAssetService)this).EndGetAllEffectiveUsersIDs(inValue);

        }


        /// <summary>
        /// Returns Group objects for folderId at the given permission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IAssetService)this).EndGetAllGroupsWithAccess(inValue);

        }


        /// <summary>
        /// The id-only counterpart of GetAllGroupsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IAssetService)this).EndGetAllGroupsIDsWithAccess(inValue);

        }


        /// <summary>
        /// Takes no permission argument, unlike GetAllGroupsWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IAssetService)this).EndGetAllGroups(inValue);

        }


        /// <summary>
        /// The id-only counterpart of GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IAssetService)this).EndGetAllGroupsIDs(inValue);

        }


        /// <summary>
        /// Returns Account objects for folderId with no permission argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IAssetService)this).EndGetAllUsers(inValue);

        }


        /// <summary>
        /// The id-only counterpart of GetAllUsers.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IAssetService)this).EndGetAllUsersIDs(inValue);

        }


        /// <summary>
        /// Takes a path string in place of folderId. The wrapper does no path-to-id lookup of its
        /// own before calling Begin.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IAssetService)this).EndGetAccountPermissionByPath(inValue);

        }


        /// <summary>
        /// The path-based form of GetAccountEffectivePermission. Like the other methods, it is
        /// virtual, so a subclass can replace this single wrapper without changing the rest.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult inValue = ((IAssetService)this).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IAssetService)this).EndGetAccountEffectivePermissionByPath(inValue);

        }
    }
}
