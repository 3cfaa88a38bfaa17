#pragma warning disable 1591

namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class IPPhoneServiceWCFClient : System.ServiceModel.ClientBase<IIPPhoneService>, IIPPhoneService {
        /// <summary>
        /// Sends userContext, folderID and includeHidden to Begin in that order. The FolderSummary
        /// array from End is returned as is, with no filtering or copying in this method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            // The two nulls are the AsyncCallback and the state object. Nothing runs when the
            // operation completes, so the result is collected only by the End call that follows.
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            // Passing the same asyncResult that Begin returned is what pairs the two calls.
            // Because End is called at once, this method does not return before End does, and any
            // exception End raises goes to the caller.
            return ((IIPPhoneService)this).EndGetFolderSummaryByVisibility(asyncResult);
        }
        
        /// <summary>
        /// Same inputs as GetFolderSummaryByVisibility, but this ends in
        /// EndGetFolderStateSummaryByVisibility, so the elements are FolderStateSummary rather than
        /// FolderSummary.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IIPPhoneService)this).EndGetFolderStateSummaryByVisibility(asyncResult);
        }
        
        /// <summary>
        /// Only userContext is sent, so the Folder array returned depends on that context alone.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllMyFolders(userContext, null, null);
            return ((IIPPhoneService)this).EndGetAllMyFolders(asyncResult);
        }
        
        /// <summary>
        /// accountId goes to Begin exactly as given. No null or empty check happens on this side
        /// before the request.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IIPPhoneService)this).EndGetAllFoldersByAccountId(asyncResult);
        }
        
        /// <summary>
        /// A single-argument request like GetAllMyFolders. The Folder array from EndGetRootFolders
        /// comes back unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetRootFolders(userContext, null, null);
            return ((IIPPhoneService)this).EndGetRootFolders(asyncResult);
        }
        
        /// <summary>
        /// Has the same signature as GetRootFolders and differs only in which Begin and End pair it
        /// calls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetMyRootFolders(userContext, null, null);
            return ((IIPPhoneService)this).EndGetMyRootFolders(asyncResult);
        }
        
        /// <summary>
        /// Uses the same userContext-only request as GetMyRootFolders but returns FolderForTree
        /// elements instead of Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((IIPPhoneService)this).EndGetMyRootFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// id is passed through unchanged. GetSubFoldersForTree takes the same argument when
        /// FolderForTree elements are needed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetSubFolders(userContext, id, null, null);
            return ((IIPPhoneService)this).EndGetSubFolders(asyncResult);
        }
        
        /// <summary>
        /// userContext, searchFor, rootfolderId and matchType reach Begin positionally in this
        /// order. searchFor and rootfolderId are both strings, so swapping them would still
        /// compile.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((IIPPhoneService)this).EndSearchSubFolders(asyncResult);
        }
        
        /// <summary>
        /// Has the same layout as SearchSubFolders, with folderBehaviorType as the third argument
        /// in place of rootfolderId. matchType is again the last value before the two nulls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((IIPPhoneService)this).EndSearchForSameFolderBehaviorType(asyncResult);
        }
        
        /// <summary>
        /// The FolderForTree counterpart of GetSubFolders: the id argument is the same, but the
        /// Begin and End pair and the element type differ.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IIPPhoneService)this).EndGetSubFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// Returns ParentFolderData items for id. This layer imposes no ordering, so any order
        /// comes from End's result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetParentFolders(userContext, id, null, null);
            return ((IIPPhoneService)this).EndGetParentFolders(asyncResult);
        }
        
        /// <summary>
        /// The result elements are ORMapper EntityHeaderData, not a folder type. id is forwarded
        /// unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllEntities(userContext, id, null, null);
            return ((IIPPhoneService)this).EndGetAllEntities(asyncResult);
        }
        
        /// <summary>
        /// Returns one string rather than an array. typeName and entityID follow userContext in
        /// that order.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IIPPhoneService)this).EndGetDescriptionForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// actionTypes comes before typeName and entityID both here and in the Begin call. The
        /// array is passed by reference, not copied.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IIPPhoneService)this).EndGetActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// entities is an array of EntityTypeAndId, so several entities go out in a single request
        /// and one GroupAction array comes back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IIPPhoneService)this).EndGetGroupActionsForEntities(asyncResult);
        }
        
        /// <summary>
        /// No entity argument: only userContext and actionTypes are sent, and End's BaseActionType
        /// array is returned.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IIPPhoneService)this).EndGetGlobalActions(asyncResult);
        }
        
        /// <summary>
        /// Takes the same inputs as GetGlobalActions, but calls the header pair and returns
        /// ActionHeader elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((IIPPhoneService)this).EndGetGlobalActionHeaders(asyncResult);
        }
        
        /// <summary>
        /// This method returns nothing, but End is still called so the call completes and any
        /// exception from End reaches the caller.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            // parentFolderId must come before subFolderId. Both are strings, so reversing them
            // would compile and still be sent.
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IIPPhoneService)this).EndAddSubFolder(asyncResult);
        }
        
        /// <summary>
        /// Looks a folder up by parentFolderId and folderName. The single Folder that End returns
        /// is passed back with no null check here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IIPPhoneService)this).EndGetFolderByParentIDAndName(asyncResult);
        }
        
        /// <summary>
        /// Takes the same two strings as GetFolderByParentIDAndName but returns the bool from its
        /// own End call.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IIPPhoneService)this).EndExistsFolderByParentIDAndName(asyncResult);
        }
        
        /// <summary>
        /// Only folderName is sent besides userContext, so no parent id is part of this lookup.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IIPPhoneService)this).EndGetRootFolderByName(asyncResult);
        }
        
        /// <summary>
        /// folderPath goes out as given, with no splitting, trimming or normalising in this method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IIPPhoneService)this).EndGetFolderByPath(asyncResult);
        }
        
        /// <summary>
        /// Returns a FolderForTree for a path. GetFolderForTreeById returns the same type from an
        /// id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((IIPPhoneService)this).EndGetFolderForTreeByPath(asyncResult);
        }
        
        /// <summary>
        /// The id-based twin of GetFolderForTreeByPath: folderId takes the place of folderPath, and
        /// the return type is the same.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((IIPPhoneService)this).EndGetFolderForTreeById(asyncResult);
        }
        
        /// <summary>
        /// Takes the same folderPath input and returns the same Folder type as GetFolderByPath, but
        /// goes through its own Begin and End pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IIPPhoneService)this).EndGetFolderByPathIfHaveAccess(asyncResult);
        }
        
        /// <summary>
        /// Returns the bool from End for folderPath. Nothing here catches exceptions, so a failure
        /// inside End propagates rather than turning into false.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IIPPhoneService)this).EndVerifyFolderPathExistsAndHaveAccess(asyncResult);
        }
        
        /// <summary>
        /// permission is a FolderPermission value sent after folderId. The bool answer is End's
        /// result, passed straight back.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((IIPPhoneService)this).EndVerifyIHavePermissionToFolder(asyncResult);
        }
        
        /// <summary>
        /// Unlike GetFolderByPath, this returns an array of SubFolderData for path rather than a
        /// single Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IIPPhoneService)this).EndGetFoldersByPath(asyncResult);
        }
        
        /// <summary>
        /// Returns the string that EndCreateRootFolder gives. folderId, name and folderBehaviorType
        /// follow userContext in that order.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IIPPhoneService)this).EndCreateRootFolder(asyncResult);
        }
        
        /// <summary>
        /// parentFolderId is the last of five strings, after folderBehaviorType. A reordering among
        /// these arguments would compile without warning.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IIPPhoneService)this).EndCreateSubFolder(asyncResult);
        }
        
        /// <summary>
        /// A void call whose End only completes the operation and surfaces errors. folderId,
        /// accountId and permissionType go out in that order.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IIPPhoneService)this).EndAddAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// The group form of AddAccountPermission: groupId takes the place of accountId, and the
        /// other arguments and the void End stay the same.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IIPPhoneService)this).EndAddGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Sends no permission value, only folderId and accountId after userContext. End is called
        /// for completion alone.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IIPPhoneService)this).EndRevokeAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// The group form of RevokeAccountPermission, with groupId as the third argument.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IIPPhoneService)this).EndRevokeGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Has the same argument list as AddAccountPermission but calls the SetAccountPermission
        /// Begin and End pair.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IIPPhoneService)this).EndSetAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// The group form of SetAccountPermission. Its argument order and void End match that
        /// method.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IIPPhoneService)this).EndSetGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Returns a single FolderPermission value for the folderId and accountId pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IIPPhoneService)this).EndGetAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Takes the same inputs as GetAccountPermission and differs only in the Begin and End pair
        /// it uses.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IIPPhoneService)this).EndGetAccountEffectivePermission(asyncResult);
        }
        
        /// <summary>
        /// The group counterpart of GetAccountPermission, with groupId in place of accountId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IIPPhoneService)this).EndGetGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// The group counterpart of GetAccountEffectivePermission, taking the same folderId and
        /// groupId as GetGroupPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IIPPhoneService)this).EndGetGroupEffectivePermission(asyncResult);
        }
        
        /// <summary>
        /// Returns Account objects filtered by permission. GetAllUsersIDsWithAccess takes the same
        /// arguments and returns id strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllUsersWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Takes the same inputs as GetAllUsersWithAccess but returns string ids from its own End
        /// call.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllUsersIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Has the same signature as GetAllUsersWithAccess and reaches a different Begin and End
        /// pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllEffectiveUsersWithAccess(asyncResult);
        }
        
        /// <summary>
        /// The id-string form of GetAllEffectiveUsersWithAccess, with the same three inputs.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllEffectiveUsersIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Takes no permission argument, only folderId, and returns Account objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IIPPhoneService)this).EndGetAllEffectiveUsers(asyncResult);
        }
        
        /// <summary>
        /// The id-string form of GetAllEffectiveUsers for the same folderId.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IIPPhoneService)this).EndGetAllEffectiveUsersIDs(asyncResult);
        }
        
        /// <summary>
        /// Returns Group rather than Account elements for folderId and permission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllGroupsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// The id-string form of GetAllGroupsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllGroupsIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Sends folderId alone, with no permission filter, and returns Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IIPPhoneService)this).EndGetAllGroups(asyncResult);
        }
        
        /// <summary>
        /// The id-string form of GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IIPPhoneService)this).EndGetAllGroupsIDs(asyncResult);
        }
        
        /// <summary>
        /// Sends folderId alone and returns Account objects from EndGetAllUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IIPPhoneService)this).EndGetAllUsers(asyncResult);
        }
        
        /// <summary>
        /// The id-string form of GetAllUsers.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IIPPhoneService)this).EndGetAllUsersIDs(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAccountPermission: path replaces folderId, while accountId and the
        /// FolderPermission result stay the same.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IIPPhoneService)this).EndGetAccountPermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAccountEffectivePermission. path is forwarded untouched.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IIPPhoneService)this).EndGetAccountEffectivePermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetGroupPermission, taking path and groupId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((IIPPhoneService)this).EndGetGroupPermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetGroupEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((IIPPhoneService)this).EndGetGroupEffectivePermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllUsersWithAccess. permission stays the last argument before the
        /// two nulls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllUsersWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllUsersIDsWithAccess, returning string ids.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllUsersIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllEffectiveUsersWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllEffectiveUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllEffectiveUsersIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllEffectiveUsers, taking path with no permission filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((IIPPhoneService)this).EndGetAllEffectiveUsersByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllEffectiveUsersIDs.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((IIPPhoneService)this).EndGetAllEffectiveUsersIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllGroupsWithAccess, returning Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllGroupsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllGroupsIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IIPPhoneService)this).EndGetAllGroupsIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllGroups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((IIPPhoneService)this).EndGetAllGroupsByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllGroupsIDs.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((IIPPhoneService)this).EndGetAllGroupsIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllUsers, returning Account objects for path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((IIPPhoneService)this).EndGetAllUsersByPath(asyncResult);
        }
        
        /// <summary>
        /// The path form of GetAllUsersIDs. Like every method here, it returns End's result without
        /// changing it.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IIPPhoneService)this).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((IIPPhoneService)this).EndGetAllUsersIDsByPath(asyncResult);
        }
    }
}
#pragma warning restore 1591
