/*
 * Gives callers a blocking version of each folder, entity, action and permission operation in the
 * ISoftwareService contract by pairing that operation's Begin and End calls. Each method starts
 * the asynchronous call with no callback and no state object. It then passes the returned
 * IAsyncResult straight to the matching End method, which waits for the operation to finish and
 * returns its value or raises its error. No field is read or written here, so the methods have no
 * required call order; they use only the channel that the ClientBase base class manages. Every
 * method is virtual, so a subclass can replace any single call.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    
    public partial class SoftwareServiceWCFClient : System.ServiceModel.ClientBase<ISoftwareService>, ISoftwareService {
        /// <summary>
        /// Passes the type list, folder id and filter names through unchanged. The cast to
        /// ISoftwareService reaches the interface's Begin/End pair whether those members are
        /// implemented explicitly or implicitly. Because End waits for the reply, the caller's
        /// thread is held for the whole round trip.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            // Null callback and null state mean nothing is notified when the call completes, so
            // the handle returned here is the only way to collect the reply.
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            // The handle from the Begin call above ties this End call to that request. End returns
            // the folder array, or rethrows any failure the operation produced.
            return ((ISoftwareService)this).EndGetSubFoldersWithFilters(result);
        }

		/// <summary>
		/// Follows the same Begin-then-End pattern for a single entity id. The boolean comes
		/// straight from the service reply. An empty or null filterNames array is forwarded as is,
		/// with no local default or check.
		/// </summary>
		public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            // Only the handle is kept, because End needs that exact object to match this request.
            System.IAsyncResult result = ((ISoftwareService)this).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((ISoftwareService)this).EndFilterEntity(result);
        }
        
        /// <summary>
        /// Asks for summaries of one folder by id. Nothing is cached, so two calls with the same
        /// folderID make two service round trips.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((ISoftwareService)this).EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// Has the same shape as GetFolderSummary. Only the Begin/End pair and the element type of
        /// the returned array differ.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((ISoftwareService)this).EndGetFolderStateSummary(result);
        }

        /// <summary>
        /// Forwards includeHidden exactly as given. GetFolderSummary above sends no such flag, so
        /// how that call treats hidden entries is decided by the service, not here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((ISoftwareService)this).EndGetFolderSummaryByVisibility(result);
        }

        /// <summary>
        /// Is the state-summary counterpart of the visibility variant above, with the same three
        /// arguments passed in the same order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((ISoftwareService)this).EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Takes the user context as its only input, so the folders returned are whatever the
        /// service reports for that context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllMyFolders(userContext, null, null);
            return ((ISoftwareService)this).EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// Adds an account id to the request. The id string is sent untouched, so no format check
        /// or trimming happens on the client side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((ISoftwareService)this).EndGetAllFoldersByAccountId(result);
        }

        /// <summary>
        /// Is a context-only request like GetAllMyFolders, but it goes through a separate Begin/End
        /// pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetRootFolders(userContext, null, null);
            return ((ISoftwareService)this).EndGetRootFolders(result);
        }
        
        /// <summary>
        /// Is the context-only root-folder request on its own Begin/End pair. It differs from
        /// GetRootFolders only in the operation invoked.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetMyRootFolders(userContext, null, null);
            return ((ISoftwareService)this).EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// Returns FolderForTree elements instead of Folder. It is otherwise the same as
        /// GetMyRootFolders, taking the context alone.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((ISoftwareService)this).EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// Sends the parent folder id as id and returns the service's array for it. An empty array
        /// or null is passed back to the caller as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetSubFolders(userContext, id, null, null);
            return ((ISoftwareService)this).EndGetSubFolders(result);
        }
        
        /// <summary>
        /// Sends the search text, the root folder id and the match type in that order. The
        /// QueryMatchType value is forwarded without interpretation, so how the text is matched is
        /// decided by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((ISoftwareService)this).EndSearchSubFolders(result);
        }

        /// <summary>
        /// Has the same shape as SearchSubFolders, but a behavior-type string takes the place of
        /// the root folder id as the second search argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((ISoftwareService)this).EndSearchForSameFolderBehaviorType(result);
        }

        /// <summary>
        /// Is the tree-shaped counterpart of GetSubFolders: same id argument, FolderForTree
        /// elements in the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((ISoftwareService)this).EndGetSubFoldersForTree(result);
        }

        /// <summary>
        /// Returns ParentFolderData for the folder id. Any ordering of the parents is whatever the
        /// service sends.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetParentFolders(userContext, id, null, null);
            return ((ISoftwareService)this).EndGetParentFolders(result);
        }
        
        /// <summary>
        /// Returns entity headers for the given id through its own Begin/End pair. The result is
        /// not filtered or reshaped here.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllEntities(userContext, id, null, null);
            return ((ISoftwareService)this).EndGetAllEntities(result);
        }
        
        /// <summary>
        /// Sends a type name and entity id as two separate strings and returns the description
        /// string from the reply.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((ISoftwareService)this).EndGetDescriptionForAnyEntity(result);
        }

		/// <summary>
		/// Sends the action-type array along with the entity's type name and id. The action types
		/// go first, matching the order Begin expects.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((ISoftwareService)this).EndGetActionsForAnyEntity(result);
        }

        /// <summary>
        /// Takes an array of EntityTypeAndId pairs instead of one type name and id, and returns
        /// GroupAction elements for them from the single round trip.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((ISoftwareService)this).EndGetGroupActionsForEntities(result);
        }

        /// <summary>
        /// Sends only the context and action types, with no entity identifiers, and returns
        /// BaseActionType elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((ISoftwareService)this).EndGetGlobalActions(result);
        }

        /// <summary>
        /// Takes the same inputs as GetGlobalActions but returns ActionHeader elements from a
        /// separate operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((ISoftwareService)this).EndGetGlobalActionHeaders(result);
        }
        
        /// <summary>
        /// Has no return value, but the End call is still made. It waits for the service to finish
        /// and surfaces any failure; without it the method would return before the operation
        /// completed and an error would go unseen.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            // The handle is kept only so it can be handed to End on the next line.
            System.IAsyncResult result = ((ISoftwareService)this).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((ISoftwareService)this).EndAddSubFolder(result);
        }
        
        /// <summary>
        /// Looks a folder up by parent id and name, and returns a single Folder. If the service
        /// returns nothing, the caller receives that unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((ISoftwareService)this).EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Takes the same two keys as GetFolderByParentIDAndName, but receives only a boolean. This
        /// is useful when the folder object itself is not needed.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((ISoftwareService)this).EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Uses only a name, with no parent id, and returns one Folder from the reply.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((ISoftwareService)this).EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// Sends the whole path string in one request. The client does not split or normalise it,
        /// so separators and casing reach the service exactly as passed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((ISoftwareService)this).EndGetFolderByPath(result);
        }

        /// <summary>
        /// Sends the same path argument as GetFolderByPath but returns a FolderForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((ISoftwareService)this).EndGetFolderForTreeByPath(result);
        }

        /// <summary>
        /// Is the id-keyed form of GetFolderForTreeByPath, returning the same result type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((ISoftwareService)this).EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// Takes the same path argument as GetFolderByPath but invokes a separate operation. Any
        /// access rule is applied by the service, not in this method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((ISoftwareService)this).EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Returns only a boolean for the path. The client adds no check of its own before or after
        /// the call.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((ISoftwareService)this).EndVerifyFolderPathExistsAndHaveAccess(result);
        }

        /// <summary>
        /// Sends the folder id together with the FolderPermission value to test, and returns the
        /// service's true or false.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((ISoftwareService)this).EndVerifyIHavePermissionToFolder(result);
        }

        /// <summary>
        /// Returns SubFolderData elements for a path, in contrast to the single Folder returned by
        /// GetFolderByPath.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetFoldersByPath(userContext, path, null, null);
            return ((ISoftwareService)this).EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// Sends the folder id, name and behavior type, and returns the string from the reply. The
        /// caller's folderId is forwarded as given.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((ISoftwareService)this).EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// Takes the same arguments as CreateRootFolder plus the parent folder id, which is placed
        /// last in the Begin call.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((ISoftwareService)this).EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// Sends the folder id, account id and permission value. As with every void method here,
        /// End is called so the method returns only after the service has finished.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            // The result is needed only to complete the call. Dropping the End line would start
            // the operation without waiting for it.
            System.IAsyncResult result = ((ISoftwareService)this).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((ISoftwareService)this).EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Is the group counterpart of AddAccountPermission. It has the same argument order, with a
        /// group id in place of the account id.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((ISoftwareService)this).EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// Takes no permission value, only the folder and account ids. End is called so any failure
        /// reaches the caller.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((ISoftwareService)this).EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Is the group counterpart of RevokeAccountPermission, with the folder id and group id
        /// forwarded in that order.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((ISoftwareService)this).EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// Has the same arguments as AddAccountPermission but goes through a separate Begin/End
        /// pair. Any difference between setting and adding a permission lives in the service.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((ISoftwareService)this).EndSetAccountPermission(result);
        }
        
        /// <summary>
        /// Is the group form of SetAccountPermission, taking the same permission argument.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((ISoftwareService)this).EndSetGroupPermission(result);
        }
        
        /// <summary>
        /// Returns the FolderPermission value from the reply for the folder and account pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((ISoftwareService)this).EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Takes the same inputs and returns the same type as GetAccountPermission, but calls a
        /// separate operation, so the two can return different values for the same pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((ISoftwareService)this).EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Is the group counterpart of GetAccountPermission, keyed by folder id and group id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((ISoftwareService)this).EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Is the group counterpart of GetAccountEffectivePermission, with the same inputs as
        /// GetGroupPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((ISoftwareService)this).EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// Returns full Account objects for a folder and permission value. GetAllUsersIDsWithAccess
        /// below takes the same inputs and returns only id strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((ISoftwareService)this).EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Sends the same arguments as GetAllUsersWithAccess, but the reply holds string ids rather
        /// than Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ISoftwareService)this).EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Takes a folder id and permission value and returns Account objects through its own
        /// operation, apart from GetAllUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((ISoftwareService)this).EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// Is the id-only form of GetAllEffectiveUsersWithAccess, with identical inputs.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ISoftwareService)this).EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Takes no permission argument, only the folder id, and returns Account objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((ISoftwareService)this).EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// Is the id-only form of GetAllEffectiveUsers.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((ISoftwareService)this).EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Returns Group objects for a folder and permission value. This mirrors
        /// GetAllUsersWithAccess for groups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((ISoftwareService)this).EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// Is the id-only form of GetAllGroupsWithAccess, taking the same folder id and permission
        /// value.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ISoftwareService)this).EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// Takes only the folder id, with no permission filter argument, and returns Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllGroups(userContext, folderId, null, null);
            return ((ISoftwareService)this).EndGetAllGroups(result);
        }
        
        /// <summary>
        /// Is the id-only form of GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((ISoftwareService)this).EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// Takes only the folder id and returns Account objects, mirroring GetAllGroups for users.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllUsers(userContext, folderId, null, null);
            return ((ISoftwareService)this).EndGetAllUsers(result);
        }
        
        /// <summary>
        /// Is the id-only form of GetAllUsers. It returns a string array from its own operation.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((ISoftwareService)this).EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// Is the path-keyed form of GetAccountPermission. The path string takes the place of the
        /// folder id and is forwarded unparsed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((ISoftwareService)this).EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Is the path-keyed form of GetAccountEffectivePermission, with the same account id
        /// argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((ISoftwareService)this).EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Is the path-keyed form of GetGroupPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((ISoftwareService)this).EndGetGroupPermissionByPath(result);
        }
        
        /// <summary>
        /// Is the path-keyed form of GetGroupEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((ISoftwareService)this).EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Is the path-keyed form of GetAllUsersWithAccess, taking the same permission value.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((ISoftwareService)this).EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Is the path-keyed, id-only form, returning strings instead of Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ISoftwareService)this).EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Is the path-keyed form of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((ISoftwareService)this).EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Is the id-only form of the method above, with identical inputs.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ISoftwareService)this).EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Takes just a path and returns Account objects. It is the path-keyed form of
        /// GetAllEffectiveUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((ISoftwareService)this).EndGetAllEffectiveUsersByPath(result);
        }
        
        /// <summary>
        /// Is the id-only form of GetAllEffectiveUsersByPath.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((ISoftwareService)this).EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Is the path-keyed form of GetAllGroupsWithAccess, forwarding the path and permission
        /// value.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((ISoftwareService)this).EndGetAllGroupsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Is the id-only form of GetAllGroupsWithAccessByPath.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ISoftwareService)this).EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Is the path-keyed form of GetAllGroups, with no permission argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((ISoftwareService)this).EndGetAllGroupsByPath(result);
        }
        
        /// <summary>
        /// Is the id-only form of GetAllGroupsByPath. Like every method here, it blocks in End
        /// until the reply arrives or an error is raised.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((ISoftwareService)this).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((ISoftwareService)this).EndGetAllGroupsIDsByPath(result);
        }
    }
}
