/*
 * Gives callers blocking versions of the folder, root-node, entity-search, action and permission
 * operations of ITaskTypeService, layered on the service's Begin/End asynchronous pairs. Every
 * method here follows one shape: call the matching Begin method through the ITaskTypeService view
 * of this client with no callback and no state, keep the returned IAsyncResult, and pass it
 * straight to the matching End method, whose result or completion is handed back. The class is
 * partial and derives from ClientBase<ITaskTypeService>, so setup and the Begin/End members it
 * relies on live with the rest of the class. No state is shared between calls; each method is one
 * self-contained Begin/End exchange, and any failure reported by End reaches the caller unchanged.
 */
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    public partial class TaskTypeServiceWCFClient : System.ServiceModel.ClientBase<ITaskTypeService>, ITaskTypeService {
        /// <summary>
        /// Blocks until the state change finishes; virtual like every method here, so a subclass
        /// can replace any single blocking wrapper without touching the others.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            // Both trailing nulls mean no completion callback and no state object; the caller
            // learns of completion only by waiting in the End call.
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginSetFolderState(userContext, folderId, state, null, null);
            ((ITaskTypeService)this).EndSetFolderState(ak);
        }
        /// <summary>
        /// Returns the array exactly as End yields it, with no null-to-empty conversion, so callers
        /// must handle whatever End returns for a folder with no entities.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // The IAsyncResult is the only link between this Begin and its End; handing End a
            // token from a different Begin call would break the pairing.
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((ITaskTypeService)this).EndGetFolderEntitySummaries(ak);
        }
        /// <summary>
        /// A void wrapper still calls End so the exchange is completed and any fault from the
        /// service is thrown here rather than lost.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((ITaskTypeService)this).EndAddRootNodeFolder(ak);
        }
        /// <summary>
        /// Takes a whole RootNodeFolder object instead of an id and flag; the object is forwarded
        /// as given.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((ITaskTypeService)this).EndAddRootNodeFolderObject(ak);
        }
        /// <summary>
        /// Looks up a single root node by folder id; what comes back for an unknown id is decided
        /// by End, not by this wrapper.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((ITaskTypeService)this).EndGetRootNodeByFolderId(ak);
        }
        /// <summary>
        /// Needs only the user context; the filtering to enabled folders, if any, happens outside
        /// this code.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((ITaskTypeService)this).EndGetAllEnabledRootNodeFolders(ak);
        }
        /// <summary>
        /// Same Begin-then-End shape; the folder id string is passed through without validation or
        /// trimming.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((ITaskTypeService)this).EndGetSubFolderInfo(ak);
        }
        /// <summary>
        /// The path string is returned straight from End, with no formatting applied here.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFolderPath(userContext, folderId, null, null);
            return ((ITaskTypeService)this).EndGetFolderPath(ak);
        }
        /// <summary>
        /// All five inputs, including the types and filter-name arrays, are forwarded in the same
        /// order to Begin; nothing here checks for empty arrays or a null search text.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((ITaskTypeService)this).EndSearchEntitiesWithFilters(ak);
        }
        /// <summary>
        /// Differs from SearchEntitiesWithFilters only by having no search text; both are separate
        /// Begin/End exchanges, so calling both costs two waits.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((ITaskTypeService)this).EndGetEntitiesWithFilters(ak);
        }
        /// <summary>
        /// Takes no folder id, since it asks for root folders; types and filterNames are forwarded
        /// unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((ITaskTypeService)this).EndGetRootFoldersWithFilters(ak);
        }
        /// <summary>
        /// The sub-folder counterpart of GetRootFoldersWithFilters, adding the parent folder id in
        /// third position to match Begin's parameter order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((ITaskTypeService)this).EndGetSubFoldersWithFilters(ak);
        }
        /// <summary>
        /// The bool is End's return value as is; this wrapper adds no default if End throws, so a
        /// failure surfaces as an exception rather than false.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((ITaskTypeService)this).EndFilterEntity(ak);
        }
        /// <summary>
        /// Returns an array of summaries for one folder; compare GetFolderSummaryByVisibility,
        /// which adds an includeHidden switch.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((ITaskTypeService)this).EndGetFolderSummary(ak);
        }
        /// <summary>
        /// Parallels GetFolderSummary but ends with EndGetFolderStateSummary, so the element type
        /// is FolderStateSummary.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((ITaskTypeService)this).EndGetFolderStateSummary(ak);
        }
        /// <summary>
        /// includeHidden is forwarded to Begin untouched; whether false hides anything is decided
        /// outside this wrapper.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((ITaskTypeService)this).EndGetFolderSummaryByVisibility(ak);
        }
        /// <summary>
        /// Same visibility switch as GetFolderSummaryByVisibility, applied to the state-summary
        /// call pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((ITaskTypeService)this).EndGetFolderStateSummaryByVisibility(ak);
        }
        /// <summary>
        /// Only the user context is sent, so which folders count as "mine" must come from that
        /// context on the other side of the Begin call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllMyFolders(userContext, null, null);
            return ((ITaskTypeService)this).EndGetAllMyFolders(ak);
        }
        /// <summary>
        /// Unlike GetAllMyFolders, names the account explicitly through accountId rather than
        /// relying on the user context alone.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((ITaskTypeService)this).EndGetAllFoldersByAccountId(ak);
        }
        /// <summary>
        /// One of three root-folder queries here (plain, "My", and "My" for tree); each is its own
        /// Begin/End exchange.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetRootFolders(userContext, null, null);
            return ((ITaskTypeService)this).EndGetRootFolders(ak);
        }
        /// <summary>
        /// Shares its shape with GetRootFolders and differs only in which Begin/End pair it uses.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetMyRootFolders(userContext, null, null);
            return ((ITaskTypeService)this).EndGetMyRootFolders(ak);
        }
        /// <summary>
        /// Returns FolderForTree elements rather than Folder, so callers building a tree should use
        /// this or GetSubFoldersForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((ITaskTypeService)this).EndGetMyRootFoldersForTree(ak);
        }
        /// <summary>
        /// The parameter here is named id rather than folderId; it is still passed as the second
        /// argument to Begin.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetSubFolders(userContext, id, null, null);
            return ((ITaskTypeService)this).EndGetSubFolders(ak);
        }
        /// <summary>
        /// matchType, a QueryMatchType, is forwarded unchanged together with searchFor and
        /// rootfolderId, in that order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((ITaskTypeService)this).EndSearchSubFolders(ak);
        }
        /// <summary>
        /// Same argument layout as SearchSubFolders, with folderBehaviorType in place of the root
        /// folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((ITaskTypeService)this).EndSearchForSameFolderBehaviorType(ak);
        }
        /// <summary>
        /// Tree-shaped counterpart of GetSubFolders, taking the same single id argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((ITaskTypeService)this).EndGetSubFoldersForTree(ak);
        }
        /// <summary>
        /// Returns ParentFolderData elements; their order is whatever End returns, since nothing
        /// here sorts them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetParentFolders(userContext, id, null, null);
            return ((ITaskTypeService)this).EndGetParentFolders(ak);
        }
        /// <summary>
        /// Takes a folder id named id and returns entity headers exactly as End yields them.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllEntities(userContext, id, null, null);
            return ((ITaskTypeService)this).EndGetAllEntities(ak);
        }
        /// <summary>
        /// typeName and entityID travel together so one call covers any entity type; the
        /// description string comes straight from End.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((ITaskTypeService)this).EndGetDescriptionForAnyEntity(ak);
        }
        /// <summary>
        /// actionTypes precedes typeName and entityID in both this signature and the Begin call, so
        /// the argument order matches one to one.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((ITaskTypeService)this).EndGetActionsForAnyEntity(ak);
        }
        /// <summary>
        /// Accepts many entities in one call through the EntityTypeAndId array, so a group of
        /// entities needs only one Begin/End exchange.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((ITaskTypeService)this).EndGetGroupActionsForEntities(ak);
        }
        /// <summary>
        /// No entity is named, only action types, which is what separates this from
        /// GetActionsForAnyEntity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((ITaskTypeService)this).EndGetGlobalActions(ak);
        }
        /// <summary>
        /// Same inputs as GetGlobalActions but ends with EndGetGlobalActionHeaders, returning
        /// ActionHeader elements instead of BaseActionType.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((ITaskTypeService)this).EndGetGlobalActionHeaders(ak);
        }
        /// <summary>
        /// Links an existing sub-folder id under a parent id; the void wrapper still waits in End
        /// so the link is finished before returning.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((ITaskTypeService)this).EndAddSubFolder(ak);
        }
        /// <summary>
        /// Looks up by parent id plus name; ExistsFolderByParentIDAndName asks the same question
        /// but returns only a bool.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((ITaskTypeService)this).EndGetFolderByParentIDAndName(ak);
        }
        /// <summary>
        /// Useful before CreateSubFolder, though the check and the create are two separate
        /// exchanges with nothing here joining them.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((ITaskTypeService)this).EndExistsFolderByParentIDAndName(ak);
        }
        /// <summary>
        /// Takes a name with no parent id, so it only reaches root folders by its own naming.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((ITaskTypeService)this).EndGetRootFolderByName(ak);
        }
        /// <summary>
        /// The path string goes to Begin as given; this code does no splitting or normalising of
        /// separators.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((ITaskTypeService)this).EndGetFolderByPath(ak);
        }
        /// <summary>
        /// Path-based lookup that returns a single FolderForTree rather than a Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((ITaskTypeService)this).EndGetFolderForTreeByPath(ak);
        }
        /// <summary>
        /// Same result type as GetFolderForTreeByPath but keyed by folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((ITaskTypeService)this).EndGetFolderForTreeById(ak);
        }
        /// <summary>
        /// Path lookup tied to access; what is returned when access is missing is set by End, not
        /// by this wrapper.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((ITaskTypeService)this).EndGetFolderByPathIfHaveAccess(ak);
        }
        /// <summary>
        /// Returns a single bool from End covering both existence and access, so a false does not
        /// say which of the two failed.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((ITaskTypeService)this).EndVerifyFolderPathExistsAndHaveAccess(ak);
        }
        /// <summary>
        /// The FolderPermission value is forwarded as the third argument to Begin and the answer
        /// comes back as End's bool.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((ITaskTypeService)this).EndVerifyIHavePermissionToFolder(ak);
        }
        /// <summary>
        /// Despite taking one path, returns an array of SubFolderData, passed back unchanged from
        /// End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetFoldersByPath(userContext, path, null, null);
            return ((ITaskTypeService)this).EndGetFoldersByPath(ak);
        }
        /// <summary>
        /// The caller supplies folderId, name and folderBehaviorType; the string returned by End is
        /// handed back unchanged.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((ITaskTypeService)this).EndCreateRootFolder(ak);
        }
        /// <summary>
        /// Adds parentFolderId as the last argument, after folderBehaviorType, matching the order
        /// Begin expects.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((ITaskTypeService)this).EndCreateSubFolder(ak);
        }
        /// <summary>
        /// Pairs with AddGroupPermission; both take a FolderPermission and complete via End before
        /// returning.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((ITaskTypeService)this).EndAddAccountPermission(ak);
        }
        /// <summary>
        /// Group version of AddAccountPermission, with groupId in the slot accountId takes there.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((ITaskTypeService)this).EndAddGroupPermission(ak);
        }
        /// <summary>
        /// Takes no permission value, only the folder and account, and waits in End for completion.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((ITaskTypeService)this).EndRevokeAccountPermission(ak);
        }
        /// <summary>
        /// Group version of RevokeAccountPermission, with the same argument shape.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((ITaskTypeService)this).EndRevokeGroupPermission(ak);
        }
        /// <summary>
        /// Shares its signature with AddAccountPermission but calls the Set pair; the difference
        /// between add and set lies outside this code.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((ITaskTypeService)this).EndSetAccountPermission(ak);
        }
        /// <summary>
        /// Group version of SetAccountPermission, forwarding permissionType unchanged.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((ITaskTypeService)this).EndSetGroupPermission(ak);
        }
        /// <summary>
        /// Returns the FolderPermission enum value straight from End; compare
        /// GetAccountEffectivePermission, which uses the Effective call pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((ITaskTypeService)this).EndGetAccountPermission(ak);
        }
        /// <summary>
        /// Same inputs as GetAccountPermission; only the Begin/End pair differs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((ITaskTypeService)this).EndGetAccountEffectivePermission(ak);
        }
        /// <summary>
        /// Group counterpart of GetAccountPermission, keyed by groupId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((ITaskTypeService)this).EndGetGroupPermission(ak);
        }
        /// <summary>
        /// Group counterpart of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((ITaskTypeService)this).EndGetGroupEffectivePermission(ak);
        }
        /// <summary>
        /// Returns full Account objects; GetAllUsersIDsWithAccess takes the same inputs and returns
        /// only id strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskTypeService)this).EndGetAllUsersWithAccess(ak);
        }
        /// <summary>
        /// String-array twin of GetAllUsersWithAccess; each is its own exchange, so fetching both
        /// means two blocking waits.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskTypeService)this).EndGetAllUsersIDsWithAccess(ak);
        }
        /// <summary>
        /// Same inputs as GetAllUsersWithAccess but calls the Effective pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskTypeService)this).EndGetAllEffectiveUsersWithAccess(ak);
        }
        /// <summary>
        /// Id-only twin of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskTypeService)this).EndGetAllEffectiveUsersIDsWithAccess(ak);
        }
        /// <summary>
        /// Drops the permission argument used by the WithAccess variants, taking only the folder
        /// id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((ITaskTypeService)this).EndGetAllEffectiveUsers(ak);
        }
        /// <summary>
        /// Id-only twin of GetAllEffectiveUsers, with the same single folder id input.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((ITaskTypeService)this).EndGetAllEffectiveUsersIDs(ak);
        }
        /// <summary>
        /// Group counterpart of GetAllUsersWithAccess, returning Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskTypeService)this).EndGetAllGroupsWithAccess(ak);
        }
        /// <summary>
        /// Id-only twin of GetAllGroupsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskTypeService)this).EndGetAllGroupsIDsWithAccess(ak);
        }
        /// <summary>
        /// No permission argument, like GetAllUsers; returns Group objects for the folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllGroups(userContext, folderId, null, null);
            return ((ITaskTypeService)this).EndGetAllGroups(ak);
        }
        /// <summary>
        /// Id-only twin of GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((ITaskTypeService)this).EndGetAllGroupsIDs(ak);
        }
        /// <summary>
        /// Account-returning partner of GetAllUsersIDs, taking the same folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllUsers(userContext, folderId, null, null);
            return ((ITaskTypeService)this).EndGetAllUsers(ak);
        }
        /// <summary>
        /// Returns id strings as End yields them, with no de-duplication or sorting here.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((ITaskTypeService)this).EndGetAllUsersIDs(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAccountPermission; the path is passed through, not resolved to an
        /// id on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((ITaskTypeService)this).EndGetAccountPermissionByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAccountEffectivePermission, and the last blocking wrapper in this
        /// part of the class.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult ak = ((ITaskTypeService)this).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((ITaskTypeService)this).EndGetAccountEffectivePermissionByPath(ak);
        }
    }
}
