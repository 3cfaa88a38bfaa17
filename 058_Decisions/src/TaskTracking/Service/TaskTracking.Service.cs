namespace Decisions.TaskTracking.Service {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TaskServiceOf_BasicTaskDataWCFClient : System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>, ITaskServiceOf_BasicTaskData {
        
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult __GetMyFavoriteEntitiesResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetMyFavoriteEntities(__GetMyFavoriteEntitiesResult);
        }
        
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __RecentIsEmptyResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndRecentIsEmpty(__RecentIsEmptyResult);
        }
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __FavoritesIsEmptyResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndFavoritesIsEmpty(__FavoritesIsEmptyResult);
        }
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult __MoveToFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndMoveToFolder(__MoveToFolderResult);
        }
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __EnablePermissionInheritanceResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndEnablePermissionInheritance(__EnablePermissionInheritanceResult);
        }
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __DisablePermissionInheritanceResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndDisablePermissionInheritance(__DisablePermissionInheritanceResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult __GetDefaultFolderViewDataForAccountResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetDefaultFolderViewDataForAccount(__GetDefaultFolderViewDataForAccountResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult __GetMyDefaultFolderViewDataResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetMyDefaultFolderViewData(__GetMyDefaultFolderViewDataResult);
        }
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult __GetDefaultFolderIDForAccountResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetDefaultFolderIDForAccount(__GetDefaultFolderIDForAccountResult);
        }
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __GetMyDefaultFolderIDResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetMyDefaultFolderID(__GetMyDefaultFolderIDResult);
        }
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult __GetHomeFolderIDForAccountResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetHomeFolderIDForAccount(__GetHomeFolderIDForAccountResult);
        }
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __GetMyHomeFolderIDResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetMyHomeFolderID(__GetMyHomeFolderIDResult);
        }
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __SetMyDefaultFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetMyDefaultFolder(__SetMyDefaultFolderResult);
        }
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult __SetAccountDefaultFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetAccountDefaultFolder(__SetAccountDefaultFolderResult);
        }
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult __SetGroupDefaultFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetGroupDefaultFolder(__SetGroupDefaultFolderResult);
        }
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __SetPortalDefaultFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetPortalDefaultFolder(__SetPortalDefaultFolderResult);
        }
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __ClearMyDefaultFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndClearMyDefaultFolder(__ClearMyDefaultFolderResult);
        }
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult __ClearGroupDefaultFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndClearGroupDefaultFolder(__ClearGroupDefaultFolderResult);
        }
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult __ClearAccountDefaultFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndClearAccountDefaultFolder(__ClearAccountDefaultFolderResult);
        }
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult __SetNameAndDescriptionResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetNameAndDescription(__SetNameAndDescriptionResult);
        }
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult __SearchForActionsForAnyEntityResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndSearchForActionsForAnyEntity(__SearchForActionsForAnyEntityResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult __GetDescriptionAndActionsForAnyEntityResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetDescriptionAndActionsForAnyEntity(__GetDescriptionAndActionsForAnyEntityResult);
        }
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __GetFolderUrlResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderUrl(__GetFolderUrlResult);
        }
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult __GetHistoryFolderIdResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetHistoryFolderId(__GetHistoryFolderIdResult);
        }
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult __HasHistoryFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndHasHistoryFolder(__HasHistoryFolderResult);
        }
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult __CreateHistoryFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndCreateHistoryFolder(__CreateHistoryFolderResult);
        }
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult __CreateDefaultHistoryFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndCreateDefaultHistoryFolder(__CreateDefaultHistoryFolderResult);
        }
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult __CreateHistoryFolderWithIdResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndCreateHistoryFolderWithId(__CreateHistoryFolderWithIdResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult __GetFoldersByBehaviorTypeResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFoldersByBehaviorType(__GetFoldersByBehaviorTypeResult);
        }
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult __GetCreateRootFolderActionsResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetCreateRootFolderActions(__GetCreateRootFolderActionsResult);
        }
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult __GetCreateSubFolderActionsResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetCreateSubFolderActions(__GetCreateSubFolderActionsResult);
        }
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult __CommitAdditionalFolderDataResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndCommitAdditionalFolderData(__CommitAdditionalFolderDataResult);
        }
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult __GetTaggedEntitiesResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetTaggedEntities(__GetTaggedEntitiesResult);
        }
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult __SearchTaggedEntitiesResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndSearchTaggedEntities(__SearchTaggedEntitiesResult);
        }
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult __DeleteFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndDeleteFolder(__DeleteFolderResult);
        }
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult __DeleteFolderMoveChildFoldersToNewFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(__DeleteFolderMoveChildFoldersToNewFolderResult);
        }
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult __EnsureFolderNameResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndEnsureFolderName(__EnsureFolderNameResult);
        }
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __MoveAsRootFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndMoveAsRootFolder(__MoveAsRootFolderResult);
        }
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult __SetFolderStateResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetFolderState(__SetFolderStateResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __GetFolderEntitySummariesResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderEntitySummaries(__GetFolderEntitySummariesResult);
        }
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult __AddRootNodeFolderResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndAddRootNodeFolder(__AddRootNodeFolderResult);
        }
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult __AddRootNodeFolderObjectResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndAddRootNodeFolderObject(__AddRootNodeFolderObjectResult);
        }
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult __GetRootNodeByFolderIdResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetRootNodeByFolderId(__GetRootNodeByFolderIdResult);
        }
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __GetAllEnabledRootNodeFoldersResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllEnabledRootNodeFolders(__GetAllEnabledRootNodeFoldersResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __GetSubFolderInfoResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetSubFolderInfo(__GetSubFolderInfoResult);
        }
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __GetFolderPathResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderPath(__GetFolderPathResult);
        }
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult __SearchEntitiesWithFiltersResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndSearchEntitiesWithFilters(__SearchEntitiesWithFiltersResult);
        }
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult __GetEntitiesWithFiltersResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetEntitiesWithFilters(__GetEntitiesWithFiltersResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult __GetRootFoldersWithFiltersResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetRootFoldersWithFilters(__GetRootFoldersWithFiltersResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult __GetSubFoldersWithFiltersResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetSubFoldersWithFilters(__GetSubFoldersWithFiltersResult);
        }
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult __FilterEntityResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndFilterEntity(__FilterEntityResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult __GetFolderSummaryResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderSummary(__GetFolderSummaryResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult __GetFolderStateSummaryResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderStateSummary(__GetFolderStateSummaryResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult __GetFolderSummaryByVisibilityResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderSummaryByVisibility(__GetFolderSummaryByVisibilityResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult __GetFolderStateSummaryByVisibilityResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderStateSummaryByVisibility(__GetFolderStateSummaryByVisibilityResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __GetAllMyFoldersResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllMyFolders(__GetAllMyFoldersResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult __GetAllFoldersByAccountIdResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllFoldersByAccountId(__GetAllFoldersByAccountIdResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __GetRootFoldersResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetRootFolders(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetRootFolders(__GetRootFoldersResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __GetMyRootFoldersResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetMyRootFolders(__GetMyRootFoldersResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __GetMyRootFoldersForTreeResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetMyRootFoldersForTree(__GetMyRootFoldersForTreeResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult __GetSubFoldersResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetSubFolders(__GetSubFoldersResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult __SearchSubFoldersResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndSearchSubFolders(__SearchSubFoldersResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult __SearchForSameFolderBehaviorTypeResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndSearchForSameFolderBehaviorType(__SearchForSameFolderBehaviorTypeResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult __GetSubFoldersForTreeResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetSubFoldersForTree(__GetSubFoldersForTreeResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult __GetParentFoldersResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetParentFolders(userContext, id, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetParentFolders(__GetParentFoldersResult);
        }
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult __GetAllEntitiesResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllEntities(userContext, id, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllEntities(__GetAllEntitiesResult);
        }
    }
}
