namespace Decisions.TestManager.Service {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TestCaseServiceWCFClient : System.ServiceModel.ClientBase<Decisions.TestManager.Service.ITestCaseService>, Decisions.TestManager.Service.ITestCaseService {
        
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreateHistoryFolder(resul);
        }
        
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreateDefaultHistoryFolder(resul);
        }
        
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreateHistoryFolderWithId(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFoldersByBehaviorType(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetCreateRootFolderActions(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetCreateSubFolderActions(resul);
        }
        
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCommitAdditionalFolderData(resul);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetTaggedEntities(resul);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSearchTaggedEntities(resul);
        }
        
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndDeleteFolder(resul);
        }
        
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(resul);
        }
        
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndEnsureFolderName(resul);
        }
        
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndMoveAsRootFolder(resul);
        }
        
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSetFolderState(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderEntitySummaries(resul);
        }
        
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndAddRootNodeFolder(resul);
        }
        
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndAddRootNodeFolderObject(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetRootNodeByFolderId(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllEnabledRootNodeFolders(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetSubFolderInfo(resul);
        }
        
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderPath(resul);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSearchEntitiesWithFilters(resul);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetEntitiesWithFilters(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetRootFoldersWithFilters(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetSubFoldersWithFilters(resul);
        }
        
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndFilterEntity(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderSummary(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderStateSummary(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderSummaryByVisibility(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderStateSummaryByVisibility(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllMyFolders(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllFoldersByAccountId(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetRootFolders(userContext, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetRootFolders(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetMyRootFolders(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetMyRootFoldersForTree(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetSubFolders(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSearchSubFolders(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSearchForSameFolderBehaviorType(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetSubFoldersForTree(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetParentFolders(userContext, id, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetParentFolders(resul);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllEntities(userContext, id, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllEntities(resul);
        }
        
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetDescriptionForAnyEntity(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetActionsForAnyEntity(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetGroupActionsForEntities(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetGlobalActions(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetGlobalActionHeaders(resul);
        }
        
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndAddSubFolder(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderByParentIDAndName(resul);
        }
        
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndExistsFolderByParentIDAndName(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetRootFolderByName(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderByPath(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderForTreeByPath(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderForTreeById(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderByPathIfHaveAccess(resul);
        }
        
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndVerifyFolderPathExistsAndHaveAccess(resul);
        }
        
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndVerifyIHavePermissionToFolder(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFoldersByPath(resul);
        }
        
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreateRootFolder(resul);
        }
        
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreateSubFolder(resul);
        }
        
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndAddAccountPermission(resul);
        }
        
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndAddGroupPermission(resul);
        }
        
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndRevokeAccountPermission(resul);
        }
        
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndRevokeGroupPermission(resul);
        }
        
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSetAccountPermission(resul);
        }
        
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSetGroupPermission(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAccountPermission(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAccountEffectivePermission(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetGroupPermission(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetGroupEffectivePermission(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllUsersWithAccess(resul);
        }
        
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllUsersIDsWithAccess(resul);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resul = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllEffectiveUsersWithAccess(resul);
        }
    }
}
