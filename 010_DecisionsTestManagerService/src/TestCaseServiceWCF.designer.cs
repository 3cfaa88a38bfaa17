namespace Decisions.TestManager.Service {
    using System.Runtime.Serialization;
    using System;
    
    
#if TESTCASE_AS_ENTITYDATA // a copy of TestCase under another contract; the client uses the service's TestCase (093)
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TestCase", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TestManager")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityActionData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.EntityAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TestCase))]
    public partial class TestCase : TorveNor.ServiceLayer.Services.Entity.EntityData {
    }
#endif
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TestCaseServiceWCFClient : System.ServiceModel.ClientBase<ITestCaseService>, ITestCaseService {
        
        public TestCaseServiceWCFClient() {
        }
        
        public TestCaseServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TestCaseServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TestCaseServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TestCaseServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            return base.Channel.GetSessionUserContext(userId, password);
        }
        
        public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            return base.Channel.GetPasswordUserContext(userId, password);
        }
        
        public TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            return base.Channel.GetGuestUserContext();
        }
        
        public bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            return base.Channel.Exists(userContext, id);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            return base.Channel.GetByFolderID(userContext, folderID);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            return base.Channel.GetByID(userContext, id);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetAll(userContext);
        }
        
        public void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            base.Channel.Save(userContext, entity);
        }
        
        public void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            base.Channel.Delete(userContext, id);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            return base.Channel.Search(userContext, searchFor, matchType);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyRecentFoldersForTree(userContext);
        }
        
        public void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            base.Channel.AddFolderToFavorites(userContext, folderId);
        }
        
        public void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            base.Channel.RemoveFolderFromFavorites(userContext, folderId);
        }
        
        public bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.FolderInFavorites(userContext, folderId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyFavorites(userContext);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyFavoritesForTree(userContext);
        }
        
        public TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            return base.Channel.GetMyFavoriteEntities(userContext, types, filterNames);
        }
        
        public bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.RecentIsEmpty(userContext);
        }
        
        public bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.FavoritesIsEmpty(userContext);
        }
        
        public void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            base.Channel.MoveToFolder(userContext, entityTypeName, entityId, folderId);
        }
        
        public void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            base.Channel.EnablePermissionInheritance(userContext, folderId);
        }
        
        public void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            base.Channel.DisablePermissionInheritance(userContext, folderId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            return base.Channel.GetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            return base.Channel.GetMyDefaultFolderViewData(userContext, actionTypes);
        }
        
        public string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            return base.Channel.GetDefaultFolderIDForAccount(userContext, accountId);
        }
        
        public string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyDefaultFolderID(userContext);
        }
        
        public string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            return base.Channel.GetHomeFolderIDForAccount(userContext, accountId);
        }
        
        public string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyHomeFolderID(userContext);
        }
        
        public void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            base.Channel.SetMyDefaultFolder(userContext, folderId);
        }
        
        public void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            base.Channel.SetAccountDefaultFolder(userContext, accountId, folderId);
        }
        
        public void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            base.Channel.SetGroupDefaultFolder(userContext, groupId, folderId);
        }
        
        public void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            base.Channel.SetPortalDefaultFolder(userContext, folderId);
        }
        
        public void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            base.Channel.ClearMyDefaultFolder(userContext);
        }
        
        public void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            base.Channel.ClearGroupDefaultFolder(userContext, groupId);
        }
        
        public void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            base.Channel.ClearAccountDefaultFolder(userContext, accountId);
        }
        
        public void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            base.Channel.SetNameAndDescription(userContext, folderId, name, description);
        }
        
        public TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            return base.Channel.SearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            return base.Channel.GetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID);
        }
        
        public string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetFolderUrl(userContext, folderId);
        }
        
        public string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            return base.Channel.GetHistoryFolderId(userContext, entityId, entityTypeName);
        }
        
        public bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            return base.Channel.HasHistoryFolder(userContext, entityId, entityTypeName);
        }
        
        public string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            return base.Channel.CreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType);
        }
        
        public string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            return base.Channel.CreateDefaultHistoryFolder(userContext, entityId, entityTypeName);
        }
        
        public string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            return base.Channel.CreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            return base.Channel.GetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName);
        }
        
        public TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            return base.Channel.GetCreateRootFolderActions(userContext, actionTypes);
        }
        
        public TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            return base.Channel.GetCreateSubFolderActions(userContext, actionTypes, folderId);
        }
        
        public void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            base.Channel.CommitAdditionalFolderData(userContext, folderId, data);
        }
        
        public TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            return base.Channel.GetTaggedEntities(userContext, tagName);
        }
        
        public TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            return base.Channel.SearchTaggedEntities(userContext, tagToSearch);
        }
        
        public void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            base.Channel.DeleteFolder(userContext, folderID, preserveSubFolders);
        }
        
        public void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            base.Channel.DeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID);
        }
        
        public bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            return base.Channel.EnsureFolderName(userContext, parentFolderId, name, isRootFolder);
        }
        
        public void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            base.Channel.MoveAsRootFolder(userContext, folderId);
        }
        
        public void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            base.Channel.SetFolderState(userContext, folderId, state);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetFolderEntitySummaries(userContext, folderId);
        }
        
        public void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            base.Channel.AddRootNodeFolder(userContext, folderID, isEnabled);
        }
        
        public void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            base.Channel.AddRootNodeFolderObject(userContext, rootNodeFolder);
        }
        
        public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            return base.Channel.GetRootNodeByFolderId(userContext, folderID);
        }
        
        public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetAllEnabledRootNodeFolders(userContext);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetSubFolderInfo(userContext, folderId);
        }
        
        public string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetFolderPath(userContext, folderId);
        }
        
        public TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            return base.Channel.SearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames);
        }
        
        public TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            return base.Channel.GetEntitiesWithFilters(userContext, types, folderId, filterNames);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            return base.Channel.GetRootFoldersWithFilters(userContext, types, filterNames);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            return base.Channel.GetSubFoldersWithFilters(userContext, types, folderId, filterNames);
        }
        
        public bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            return base.Channel.FilterEntity(userContext, entityId, filterNames);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            return base.Channel.GetFolderSummary(userContext, folderID);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            return base.Channel.GetFolderStateSummary(userContext, folderID);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            return base.Channel.GetFolderSummaryByVisibility(userContext, folderID, includeHidden);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            return base.Channel.GetFolderStateSummaryByVisibility(userContext, folderID, includeHidden);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetAllMyFolders(userContext);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            return base.Channel.GetAllFoldersByAccountId(userContext, accountId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetRootFolders(userContext);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyRootFolders(userContext);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyRootFoldersForTree(userContext);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            return base.Channel.GetSubFolders(userContext, id);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            return base.Channel.SearchSubFolders(userContext, searchFor, rootfolderId, matchType);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            return base.Channel.SearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            return base.Channel.GetSubFoldersForTree(userContext, id);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            return base.Channel.GetParentFolders(userContext, id);
        }
        
        public TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            return base.Channel.GetAllEntities(userContext, id);
        }
        
        public string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            return base.Channel.GetDescriptionForAnyEntity(userContext, typeName, entityID);
        }
        
        public TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            return base.Channel.GetActionsForAnyEntity(userContext, actionTypes, typeName, entityID);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            return base.Channel.GetGroupActionsForEntities(userContext, actionTypes, entities);
        }
        
        public TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            return base.Channel.GetGlobalActions(userContext, actionTypes);
        }
        
        public TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            return base.Channel.GetGlobalActionHeaders(userContext, actionTypes);
        }
        
        public void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            base.Channel.AddSubFolder(userContext, parentFolderId, subFolderId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            return base.Channel.GetFolderByParentIDAndName(userContext, parentFolderId, folderName);
        }
        
        public bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            return base.Channel.ExistsFolderByParentIDAndName(userContext, parentFolderId, folderName);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            return base.Channel.GetRootFolderByName(userContext, folderName);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            return base.Channel.GetFolderByPath(userContext, folderPath);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            return base.Channel.GetFolderForTreeByPath(userContext, folderPath);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetFolderForTreeById(userContext, folderId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            return base.Channel.GetFolderByPathIfHaveAccess(userContext, folderPath);
        }
        
        public bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            return base.Channel.VerifyFolderPathExistsAndHaveAccess(userContext, folderPath);
        }
        
        public bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.VerifyIHavePermissionToFolder(userContext, folderId, permission);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            return base.Channel.GetFoldersByPath(userContext, path);
        }
        
        public string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            return base.Channel.CreateRootFolder(userContext, folderId, name, folderBehaviorType);
        }
        
        public string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            return base.Channel.CreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId);
        }
        
        public void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            base.Channel.AddAccountPermission(userContext, folderId, accountId, permissionType);
        }
        
        public void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            base.Channel.AddGroupPermission(userContext, folderId, groupId, permissionType);
        }
        
        public void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            base.Channel.RevokeAccountPermission(userContext, folderId, accountId);
        }
        
        public void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            base.Channel.RevokeGroupPermission(userContext, folderId, groupId);
        }
        
        public void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            base.Channel.SetAccountPermission(userContext, folderId, accountId, permissionType);
        }
        
        public void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            base.Channel.SetGroupPermission(userContext, folderId, groupId, permissionType);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            return base.Channel.GetAccountPermission(userContext, folderId, accountId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            return base.Channel.GetAccountEffectivePermission(userContext, folderId, accountId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            return base.Channel.GetGroupPermission(userContext, folderId, groupId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            return base.Channel.GetGroupEffectivePermission(userContext, folderId, groupId);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllUsersWithAccess(userContext, folderId, permission);
        }
        
        public string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllUsersIDsWithAccess(userContext, folderId, permission);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllEffectiveUsersWithAccess(userContext, folderId, permission);
        }
        
        public string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetAllEffectiveUsers(userContext, folderId);
        }
        
        public string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetAllEffectiveUsersIDs(userContext, folderId);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllGroupsWithAccess(userContext, folderId, permission);
        }
        
        public string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllGroupsIDsWithAccess(userContext, folderId, permission);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetAllGroups(userContext, folderId);
        }
        
        public string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetAllGroupsIDs(userContext, folderId);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetAllUsers(userContext, folderId);
        }
        
        public string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetAllUsersIDs(userContext, folderId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            return base.Channel.GetAccountPermissionByPath(userContext, path, accountId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            return base.Channel.GetAccountEffectivePermissionByPath(userContext, path, accountId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            return base.Channel.GetGroupPermissionByPath(userContext, path, groupId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            return base.Channel.GetGroupEffectivePermissionByPath(userContext, path, groupId);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllUsersWithAccessByPath(userContext, path, permission);
        }
        
        public string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllUsersIDsWithAccessByPath(userContext, path, permission);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllEffectiveUsersWithAccessByPath(userContext, path, permission);
        }
        
        public string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            return base.Channel.GetAllEffectiveUsersByPath(userContext, path);
        }
        
        public string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            return base.Channel.GetAllEffectiveUsersIDsByPath(userContext, path);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllGroupsWithAccessByPath(userContext, path, permission);
        }
        
        public string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            return base.Channel.GetAllGroupsIDsWithAccessByPath(userContext, path, permission);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            return base.Channel.GetAllGroupsByPath(userContext, path);
        }
        
        public string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            return base.Channel.GetAllGroupsIDsByPath(userContext, path);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            return base.Channel.GetAllUsersByPath(userContext, path);
        }
        
        public string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            return base.Channel.GetAllUsersIDsByPath(userContext, path);
        }
        
        public TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            return base.Channel.SearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            return base.Channel.SearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount);
        }
        
        public string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            return base.Channel.GetSystemFolderID(userContext, systemFolder);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            return base.Channel.GetFolderViewData(userContext, folderID, actionTypes);
        }
        
        public TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            return base.Channel.GetEntityByID(userContext, entityID);
        }
        
        public TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            return base.Channel.GetEntitiesEnsuringPermission(userContext, entityID);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            return base.Channel.GetEntitiesForFolder(userContext, folderid, typeNames, desiredCount);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            return base.Channel.GetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount);
        }
        
        public object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            return base.Channel.GetTypeEntities(userContext, typeName);
        }
        
        public bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.HasSubFoldersInTree(userContext, folderId);
        }
        
        public TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            return base.Channel.GetActionByUniqueName(userContext, actionUniqueName);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyRecentFolders(userContext);
        }
        
        public string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, TestCase data) {
            return base.Channel.Create(context, name, description, parentFolderID, data);
        }
        
        public TestCase FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            return base.Channel.FetchData(context, folderEntityID);
        }
        
        public void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            base.Channel.DeleteFolderWithData(context, folderEntityID);
        }
        
        public void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, TestCase data) {
            base.Channel.SaveFolderWithData(context, folderEntityID, data);
        }
        
        public string CreateTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps) {
            return base.Channel.CreateTestCase(userContext, folderID, testCaseName, description, preConditionsAndSetup, priority, steps);
        }
        
        public string CreateTestCaseWithExpectedResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps, string expectedResult) {
            return base.Channel.CreateTestCaseWithExpectedResults(userContext, folderID, testCaseName, description, preConditionsAndSetup, priority, steps, expectedResult);
        }
        
        public string CreateTestExecutionForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId) {
            return base.Channel.CreateTestExecutionForTestCase(userContext, testCaseId);
        }
        
        public string CreateTestExecutionForTestCaseInTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSessionId, string testCaseId) {
            return base.Channel.CreateTestExecutionForTestCaseInTestSession(userContext, testSessionId, testCaseId);
        }
        
        public void SetTestExecutionStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, TestRunStatusType type, string comments) {
            base.Channel.SetTestExecutionStatus(userContext, testExecutionId, type, comments);
        }
        
        public void SetTestExecutionStatusWithActualResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, TestRunStatusType type, string actualResult) {
            base.Channel.SetTestExecutionStatusWithActualResults(userContext, testExecutionId, type, actualResult);
        }
        
        public void SkipTest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId) {
            base.Channel.SkipTest(userContext, testExecutionId);
        }
        
        public string CopyTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, string sourceTestSessionId, string targetTestSessionName) {
            return base.Channel.CopyTestSession(usercontext, sourceTestSessionId, targetTestSessionName);
        }
        
        public void ArchivePreviousExecutionsForTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string testCaseId) {
            base.Channel.ArchivePreviousExecutionsForTestSession(userContext, sessionId, testCaseId);
        }
        
        public TestExecution GetNextTestInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSession) {
            return base.Channel.GetNextTestInSession(userContext, testSession);
        }
        
        public TestExecution[] GetAllUnexecutedTestsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSessionId) {
            return base.Channel.GetAllUnexecutedTestsInSession(userContext, testSessionId);
        }
        
        public bool IsUnexecutedTestsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSession) {
            return base.Channel.IsUnexecutedTestsInSession(userContext, testSession);
        }
        
        public string CreateTaskForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId, string taskName, string taskDescription) {
            return base.Channel.CreateTaskForTestCase(userContext, testCaseId, taskName, taskDescription);
        }
        
        public void LinkMultipleTestCases(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] testCaseIds) {
            base.Channel.LinkMultipleTestCases(userContext, entityId, testCaseIds);
        }
        
        public string CreateTaskForTestCaseWithPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId, string taskName, string taskDescription, string priority) {
            return base.Channel.CreateTaskForTestCaseWithPriority(userContext, testCaseId, taskName, taskDescription, priority);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderBehaviorTypeName) {
            return base.Channel.GetAllFoldersByBehaviorType(userContext, folderBehaviorTypeName);
        }
        
        public TestExecution[] GetTestExecutionsForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId) {
            return base.Channel.GetTestExecutionsForTestCase(userContext, testCaseId);
        }
        
        public TestExecution[] GetTestExecutionsOfSelectedTestSets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] testSetIds, string sessionId) {
            return base.Channel.GetTestExecutionsOfSelectedTestSets(userContext, testSetIds, sessionId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetParentTestSetsForTestExecutionsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId) {
            return base.Channel.GetParentTestSetsForTestExecutionsInSession(userContext, sessionId);
        }
        
        public TestExecution[] GetTestExecutionsToRerunofSelectedTestSets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] testSetIds, string sessionId) {
            return base.Channel.GetTestExecutionsToRerunofSelectedTestSets(userContext, testSetIds, sessionId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetParentTestSetsForRerunTestExecutionsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId) {
            return base.Channel.GetParentTestSetsForRerunTestExecutionsInSession(userContext, sessionId);
        }
        
        public TorveNor.ServiceLayer.Services.Association.Association[] GetAssociatedTasksForCurrentTestExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, string testCaseId) {
            return base.Channel.GetAssociatedTasksForCurrentTestExecution(userContext, testExecutionId, testCaseId);
        }
        
        public void DeleteTestCaseAndRelatedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId) {
            base.Channel.DeleteTestCaseAndRelatedEntities(userContext, testCaseId);
        }
        
        public TestExecution[] GetTestExecutionsInSessionByState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, TestRunStatusType statusType) {
            return base.Channel.GetTestExecutionsInSessionByState(userContext, sessionId, statusType);
        }
        
        public bool IsFailedExecutionInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId) {
            return base.Channel.IsFailedExecutionInSession(userContext, sessionId);
        }
    }
}
