namespace Decisions.ApplicationStore.Service.AppStore {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService {
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IContractService)(this)).EndGetFolderSummaryByVisibility(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IContractService)(this)).EndGetFolderStateSummaryByVisibility(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((IContractService)(this)).EndGetAllMyFolders(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IContractService)(this)).EndGetAllFoldersByAccountId(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetRootFolders(userContext, null, null);
            return ((IContractService)(this)).EndGetRootFolders(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((IContractService)(this)).EndGetMyRootFolders(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((IContractService)(this)).EndGetMyRootFoldersForTree(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((IContractService)(this)).EndGetSubFolders(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((IContractService)(this)).EndSearchSubFolders(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((IContractService)(this)).EndSearchForSameFolderBehaviorType(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IContractService)(this)).EndGetSubFoldersForTree(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetParentFolders(userContext, id, null, null);
            return ((IContractService)(this)).EndGetParentFolders(inValue1);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllEntities(userContext, id, null, null);
            return ((IContractService)(this)).EndGetAllEntities(inValue1);
        }
        
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IContractService)(this)).EndGetDescriptionForAnyEntity(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IContractService)(this)).EndGetActionsForAnyEntity(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IContractService)(this)).EndGetGroupActionsForEntities(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IContractService)(this)).EndGetGlobalActions(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((IContractService)(this)).EndGetGlobalActionHeaders(inValue1);
        }
        
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IContractService)(this)).EndAddSubFolder(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IContractService)(this)).EndGetFolderByParentIDAndName(inValue1);
        }
        
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IContractService)(this)).EndExistsFolderByParentIDAndName(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IContractService)(this)).EndGetRootFolderByName(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IContractService)(this)).EndGetFolderByPath(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((IContractService)(this)).EndGetFolderForTreeByPath(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetFolderForTreeById(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IContractService)(this)).EndGetFolderByPathIfHaveAccess(inValue1);
        }
        
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IContractService)(this)).EndVerifyFolderPathExistsAndHaveAccess(inValue1);
        }
        
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndVerifyIHavePermissionToFolder(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetFoldersByPath(inValue1);
        }
        
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IContractService)(this)).EndCreateRootFolder(inValue1);
        }
        
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IContractService)(this)).EndCreateSubFolder(inValue1);
        }
        
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IContractService)(this)).EndAddAccountPermission(inValue1);
        }
        
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IContractService)(this)).EndAddGroupPermission(inValue1);
        }
        
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IContractService)(this)).EndRevokeAccountPermission(inValue1);
        }
        
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IContractService)(this)).EndRevokeGroupPermission(inValue1);
        }
        
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IContractService)(this)).EndSetAccountPermission(inValue1);
        }
        
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IContractService)(this)).EndSetGroupPermission(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IContractService)(this)).EndGetAccountPermission(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IContractService)(this)).EndGetAccountEffectivePermission(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IContractService)(this)).EndGetGroupPermission(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IContractService)(this)).EndGetGroupEffectivePermission(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndGetAllUsersWithAccess(inValue1);
        }
        
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndGetAllUsersIDsWithAccess(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersWithAccess(inValue1);
        }
        
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersIDsWithAccess(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsers(inValue1);
        }
        
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersIDs(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndGetAllGroupsWithAccess(inValue1);
        }
        
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndGetAllGroupsIDsWithAccess(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllGroups(inValue1);
        }
        
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllGroupsIDs(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllUsers(inValue1);
        }
        
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllUsersIDs(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IContractService)(this)).EndGetAccountPermissionByPath(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IContractService)(this)).EndGetAccountEffectivePermissionByPath(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((IContractService)(this)).EndGetGroupPermissionByPath(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((IContractService)(this)).EndGetGroupEffectivePermissionByPath(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllUsersWithAccessByPath(inValue1);
        }
        
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllUsersIDsWithAccessByPath(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersWithAccessByPath(inValue1);
        }
        
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersByPath(inValue1);
        }
        
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersIDsByPath(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllGroupsWithAccessByPath(inValue1);
        }
        
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllGroupsIDsWithAccessByPath(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllGroupsByPath(inValue1);
        }
        
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllGroupsIDsByPath(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllUsersByPath(inValue1);
        }
        
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllUsersIDsByPath(inValue1);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((IContractService)(this)).EndSearchEntities(inValue1);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            System.IAsyncResult inValue1 = ((IContractService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((IContractService)(this)).EndSearchPlatformEntity(inValue1);
        }
    }
}
