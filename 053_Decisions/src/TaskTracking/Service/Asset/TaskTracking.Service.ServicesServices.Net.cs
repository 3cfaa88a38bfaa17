namespace Decisions.TaskTracking.Service.Asset {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.TaskTracking.Service.Asset.IAssetService")]
    public interface IAssetService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_Folder/Exists", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/ExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_Folder/GetByFolderID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/GetByFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_Folder/GetByID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/GetByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_Folder/GetAll", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/GetAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_Folder/Save", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/SaveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_Folder/Delete", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_Folder/Search", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/SearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetMyRecentFoldersForTree", ReplyAction="http://tempuri.org/IFolderService/GetMyRecentFoldersForTreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/AddFolderToFavorites", ReplyAction="http://tempuri.org/IFolderService/AddFolderToFavoritesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/RemoveFolderFromFavorites", ReplyAction="http://tempuri.org/IFolderService/RemoveFolderFromFavoritesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/FolderInFavorites", ReplyAction="http://tempuri.org/IFolderService/FolderInFavoritesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetMyFavorites", ReplyAction="http://tempuri.org/IFolderService/GetMyFavoritesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetMyFavoritesForTree", ReplyAction="http://tempuri.org/IFolderService/GetMyFavoritesForTreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetMyFavoriteEntities", ReplyAction="http://tempuri.org/IFolderService/GetMyFavoriteEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/RecentIsEmpty", ReplyAction="http://tempuri.org/IFolderService/RecentIsEmptyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/FavoritesIsEmpty", ReplyAction="http://tempuri.org/IFolderService/FavoritesIsEmptyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/MoveToFolder", ReplyAction="http://tempuri.org/IFolderService/MoveToFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/EnablePermissionInheritance", ReplyAction="http://tempuri.org/IFolderService/EnablePermissionInheritanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/DisablePermissionInheritance", ReplyAction="http://tempuri.org/IFolderService/DisablePermissionInheritanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetDefaultFolderViewDataForAccount", ReplyAction="http://tempuri.org/IFolderService/GetDefaultFolderViewDataForAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetMyDefaultFolderViewData", ReplyAction="http://tempuri.org/IFolderService/GetMyDefaultFolderViewDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetDefaultFolderIDForAccount", ReplyAction="http://tempuri.org/IFolderService/GetDefaultFolderIDForAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetMyDefaultFolderID", ReplyAction="http://tempuri.org/IFolderService/GetMyDefaultFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetHomeFolderIDForAccount", ReplyAction="http://tempuri.org/IFolderService/GetHomeFolderIDForAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetMyHomeFolderID", ReplyAction="http://tempuri.org/IFolderService/GetMyHomeFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SetMyDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/SetMyDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SetAccountDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/SetAccountDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SetGroupDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/SetGroupDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SetPortalDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/SetPortalDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/ClearMyDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/ClearMyDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/ClearGroupDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/ClearGroupDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/ClearAccountDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/ClearAccountDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SetNameAndDescription", ReplyAction="http://tempuri.org/IFolderService/SetNameAndDescriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SearchForActionsForAnyEntity", ReplyAction="http://tempuri.org/IFolderService/SearchForActionsForAnyEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetDescriptionAndActionsForAnyEntity", ReplyAction="http://tempuri.org/IFolderService/GetDescriptionAndActionsForAnyEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderUrl", ReplyAction="http://tempuri.org/IFolderService/GetFolderUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetHistoryFolderId", ReplyAction="http://tempuri.org/IFolderService/GetHistoryFolderIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/HasHistoryFolder", ReplyAction="http://tempuri.org/IFolderService/HasHistoryFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/CreateHistoryFolder", ReplyAction="http://tempuri.org/IFolderService/CreateHistoryFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/CreateDefaultHistoryFolder", ReplyAction="http://tempuri.org/IFolderService/CreateDefaultHistoryFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/CreateHistoryFolderWithId", ReplyAction="http://tempuri.org/IFolderService/CreateHistoryFolderWithIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFoldersByBehaviorType", ReplyAction="http://tempuri.org/IFolderService/GetFoldersByBehaviorTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetCreateRootFolderActions", ReplyAction="http://tempuri.org/IFolderService/GetCreateRootFolderActionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetCreateSubFolderActions", ReplyAction="http://tempuri.org/IFolderService/GetCreateSubFolderActionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/CommitAdditionalFolderData", ReplyAction="http://tempuri.org/IFolderService/CommitAdditionalFolderDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetTaggedEntities", ReplyAction="http://tempuri.org/IFolderService/GetTaggedEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SearchTaggedEntities", ReplyAction="http://tempuri.org/IFolderService/SearchTaggedEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/DeleteFolder", ReplyAction="http://tempuri.org/IFolderService/DeleteFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/DeleteFolderMoveChildFoldersToNewFolder", ReplyAction="http://tempuri.org/IFolderService/DeleteFolderMoveChildFoldersToNewFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/EnsureFolderName", ReplyAction="http://tempuri.org/IFolderService/EnsureFolderNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/MoveAsRootFolder", ReplyAction="http://tempuri.org/IFolderService/MoveAsRootFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SetFolderState", ReplyAction="http://tempuri.org/IFolderService/SetFolderStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderEntitySummaries", ReplyAction="http://tempuri.org/IFolderService/GetFolderEntitySummariesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/AddRootNodeFolder", ReplyAction="http://tempuri.org/IFolderService/AddRootNodeFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/AddRootNodeFolderObject", ReplyAction="http://tempuri.org/IFolderService/AddRootNodeFolderObjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetRootNodeByFolderId", ReplyAction="http://tempuri.org/IFolderService/GetRootNodeByFolderIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllEnabledRootNodeFolders", ReplyAction="http://tempuri.org/IFolderService/GetAllEnabledRootNodeFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetSubFolderInfo", ReplyAction="http://tempuri.org/IFolderService/GetSubFolderInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderPath", ReplyAction="http://tempuri.org/IFolderService/GetFolderPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SearchEntitiesWithFilters", ReplyAction="http://tempuri.org/IFolderService/SearchEntitiesWithFiltersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetEntitiesWithFilters", ReplyAction="http://tempuri.org/IFolderService/GetEntitiesWithFiltersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetRootFoldersWithFilters", ReplyAction="http://tempuri.org/IFolderService/GetRootFoldersWithFiltersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetSubFoldersWithFilters", ReplyAction="http://tempuri.org/IFolderService/GetSubFoldersWithFiltersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/FilterEntity", ReplyAction="http://tempuri.org/IFolderService/FilterEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderSummary", ReplyAction="http://tempuri.org/IFolderService/GetFolderSummaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderStateSummary", ReplyAction="http://tempuri.org/IFolderService/GetFolderStateSummaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderSummaryByVisibility", ReplyAction="http://tempuri.org/IFolderService/GetFolderSummaryByVisibilityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderStateSummaryByVisibility", ReplyAction="http://tempuri.org/IFolderService/GetFolderStateSummaryByVisibilityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllMyFolders", ReplyAction="http://tempuri.org/IFolderService/GetAllMyFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllFoldersByAccountId", ReplyAction="http://tempuri.org/IFolderService/GetAllFoldersByAccountIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetRootFolders", ReplyAction="http://tempuri.org/IFolderService/GetRootFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetMyRootFolders", ReplyAction="http://tempuri.org/IFolderService/GetMyRootFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetMyRootFoldersForTree", ReplyAction="http://tempuri.org/IFolderService/GetMyRootFoldersForTreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetSubFolders", ReplyAction="http://tempuri.org/IFolderService/GetSubFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SearchSubFolders", ReplyAction="http://tempuri.org/IFolderService/SearchSubFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SearchForSameFolderBehaviorType", ReplyAction="http://tempuri.org/IFolderService/SearchForSameFolderBehaviorTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetSubFoldersForTree", ReplyAction="http://tempuri.org/IFolderService/GetSubFoldersForTreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetParentFolders", ReplyAction="http://tempuri.org/IFolderService/GetParentFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllEntities", ReplyAction="http://tempuri.org/IFolderService/GetAllEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetDescriptionForAnyEntity", ReplyAction="http://tempuri.org/IFolderService/GetDescriptionForAnyEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetActionsForAnyEntity", ReplyAction="http://tempuri.org/IFolderService/GetActionsForAnyEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetGroupActionsForEntities", ReplyAction="http://tempuri.org/IFolderService/GetGroupActionsForEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetGlobalActions", ReplyAction="http://tempuri.org/IFolderService/GetGlobalActionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetGlobalActionHeaders", ReplyAction="http://tempuri.org/IFolderService/GetGlobalActionHeadersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/AddSubFolder", ReplyAction="http://tempuri.org/IFolderService/AddSubFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderByParentIDAndName", ReplyAction="http://tempuri.org/IFolderService/GetFolderByParentIDAndNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/ExistsFolderByParentIDAndName", ReplyAction="http://tempuri.org/IFolderService/ExistsFolderByParentIDAndNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetRootFolderByName", ReplyAction="http://tempuri.org/IFolderService/GetRootFolderByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderByPath", ReplyAction="http://tempuri.org/IFolderService/GetFolderByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderForTreeByPath", ReplyAction="http://tempuri.org/IFolderService/GetFolderForTreeByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderForTreeById", ReplyAction="http://tempuri.org/IFolderService/GetFolderForTreeByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderByPathIfHaveAccess", ReplyAction="http://tempuri.org/IFolderService/GetFolderByPathIfHaveAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/VerifyFolderPathExistsAndHaveAccess", ReplyAction="http://tempuri.org/IFolderService/VerifyFolderPathExistsAndHaveAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/VerifyIHavePermissionToFolder", ReplyAction="http://tempuri.org/IFolderService/VerifyIHavePermissionToFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFoldersByPath", ReplyAction="http://tempuri.org/IFolderService/GetFoldersByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/CreateRootFolder", ReplyAction="http://tempuri.org/IFolderService/CreateRootFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/CreateSubFolder", ReplyAction="http://tempuri.org/IFolderService/CreateSubFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/AddAccountPermission", ReplyAction="http://tempuri.org/IFolderService/AddAccountPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/AddGroupPermission", ReplyAction="http://tempuri.org/IFolderService/AddGroupPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/RevokeAccountPermission", ReplyAction="http://tempuri.org/IFolderService/RevokeAccountPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/RevokeGroupPermission", ReplyAction="http://tempuri.org/IFolderService/RevokeGroupPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SetAccountPermission", ReplyAction="http://tempuri.org/IFolderService/SetAccountPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SetGroupPermission", ReplyAction="http://tempuri.org/IFolderService/SetGroupPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAccountPermission", ReplyAction="http://tempuri.org/IFolderService/GetAccountPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAccountEffectivePermission", ReplyAction="http://tempuri.org/IFolderService/GetAccountEffectivePermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetGroupPermission", ReplyAction="http://tempuri.org/IFolderService/GetGroupPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetGroupEffectivePermission", ReplyAction="http://tempuri.org/IFolderService/GetGroupEffectivePermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllUsersWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllUsersIDsWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersIDsWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllEffectiveUsers", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDs", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllGroupsWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllGroups", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllGroupsIDs", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsIDsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllUsers", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllUsersIDs", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersIDsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAccountPermissionByPath", ReplyAction="http://tempuri.org/IFolderService/GetAccountPermissionByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAccountEffectivePermissionByPath", ReplyAction="http://tempuri.org/IFolderService/GetAccountEffectivePermissionByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetGroupPermissionByPath", ReplyAction="http://tempuri.org/IFolderService/GetGroupPermissionByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetGroupEffectivePermissionByPath", ReplyAction="http://tempuri.org/IFolderService/GetGroupEffectivePermissionByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllUsersWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllUsersIDsWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersIDsWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllGroupsWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllGroupsByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllGroupsIDsByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsIDsByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllUsersByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetAllUsersIDsByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersIDsByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SearchEntities", ReplyAction="http://tempuri.org/IFolderService/SearchEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/SearchPlatformEntity", ReplyAction="http://tempuri.org/IFolderService/SearchPlatformEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetSystemFolderID", ReplyAction="http://tempuri.org/IFolderService/GetSystemFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetFolderViewData", ReplyAction="http://tempuri.org/IFolderService/GetFolderViewDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetEntityByID", ReplyAction="http://tempuri.org/IFolderService/GetEntityByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetEntitiesEnsuringPermission", ReplyAction="http://tempuri.org/IFolderService/GetEntitiesEnsuringPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetEntitiesForFolder", ReplyAction="http://tempuri.org/IFolderService/GetEntitiesForFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetElementRegistrationEntitiesForFolder", ReplyAction="http://tempuri.org/IFolderService/GetElementRegistrationEntitiesForFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetTypeEntities", ReplyAction="http://tempuri.org/IFolderService/GetTypeEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.LocalImpersonationContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.ViewPageData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.ViewPageData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.ResolutionBehavior))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.DisplayType[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SilverlightPortalPage))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.WebPageViewData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.ParentFolderData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.ParentFolderData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.DefaultFolderReport[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderViewData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderViewData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderSummary[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderSummary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderStateSummary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.GroupAction[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.GroupAction))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityAction[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityAction))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.PlatformEntityData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SystemFolder))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityIdentifier[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityIdentifier))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.AbstractFolderEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.AbstractEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.AbstractEntityExtensionData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.Data.ORMapper.BaseORMEntityWithLogicalDelete))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.Data.ORMapper.BaseORMEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.Data.ORMapper.QueryMatchType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.Data.ORMapper.EntityHeaderData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.Data.ORMapper.EntityHeaderData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.FavoriteReturn[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.FavoriteReturn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.FavoriteReferenceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.EntityActionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionHeader[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionHeader))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.BaseActionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionDisplayType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionRefreshScope))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionSearchType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.CLIActionHandler))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.ActionHandler))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.MvcActionHandler))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.SilverLightActionHandler))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.WebFormActionHandler))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.Data.DataTypes.UISize))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.Data.DataTypes.Date))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.RootNodes.AbstractRootNode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.RootNodes.FolderPosition))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.UserAuthenticationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.AccountType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.Group))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Portal.GroupBrowserSilverlightBehavior))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AssetData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AssetData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DiscoverySettings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.Contract))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.Cost))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.Department))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.Lease))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.Manufacturer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.AssetStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.AssetStatus[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.AssetOperationStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.AssetOperationStatus[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.ComputerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.ComputerType[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.Computer[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.Computer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.AbstractHardwareItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.NetworkAdapter[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.NetworkAdapter))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.AbstractPeripheralItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.AbstractPeripheralItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Location.Location))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.DefaultFolderReport))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.SessionUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.GuestUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.ImpersonateUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.UserIdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.FacebookCredentialsUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.SecuredUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.LocalMachineUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.WindowsLoginUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.DisplayType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.Folder))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SubMenuBehavior))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData))]
        object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/HasSubFoldersInTree", ReplyAction="http://tempuri.org/IFolderService/HasSubFoldersInTreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetActionByUniqueName", ReplyAction="http://tempuri.org/IFolderService/GetActionByUniqueNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFolderService/GetMyRecentFolders", ReplyAction="http://tempuri.org/IFolderService/GetMyRecentFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExtensibleFolderServiceOf_AssetData/Create", ReplyAction="http://tempuri.org/IExtensibleFolderServiceOf_AssetData/CreateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, AssetData data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExtensibleFolderServiceOf_AssetData/FetchData", ReplyAction="http://tempuri.org/IExtensibleFolderServiceOf_AssetData/FetchDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        AssetData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExtensibleFolderServiceOf_AssetData/DeleteFolderWithData", ReplyAction="http://tempuri.org/IExtensibleFolderServiceOf_AssetData/DeleteFolderWithDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExtensibleFolderServiceOf_AssetData/SaveFolderWithData", ReplyAction="http://tempuri.org/IExtensibleFolderServiceOf_AssetData/SaveFolderWithDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, AssetData data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetAssetStatus", ReplyAction="http://tempuri.org/IAssetService/GetAssetStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.AssetStatus GetAssetStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetStatusId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetAssetStatuses", ReplyAction="http://tempuri.org/IAssetService/GetAssetStatusesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.AssetStatus[] GetAssetStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetAssetStatusByName", ReplyAction="http://tempuri.org/IAssetService/GetAssetStatusByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.AssetStatus GetAssetStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string statusName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetAssetOperationStatus", ReplyAction="http://tempuri.org/IAssetService/GetAssetOperationStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.AssetOperationStatus GetAssetOperationStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetStatusId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetAssetOperationStatuses", ReplyAction="http://tempuri.org/IAssetService/GetAssetOperationStatusesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.AssetOperationStatus[] GetAssetOperationStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetAssetOperationStatusByName", ReplyAction="http://tempuri.org/IAssetService/GetAssetOperationStatusByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.AssetOperationStatus GetAssetOperationStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string statusName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetComputerType", ReplyAction="http://tempuri.org/IAssetService/GetComputerTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.ComputerType GetComputerType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string computerTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetComputerTypes", ReplyAction="http://tempuri.org/IAssetService/GetComputerTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.ComputerType[] GetComputerTypes(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetComputerTypeByName", ReplyAction="http://tempuri.org/IAssetService/GetComputerTypeByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.ComputerType GetComputerTypeByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string computerTypeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetManufacturerByName", ReplyAction="http://tempuri.org/IAssetService/GetManufacturerByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.Manufacturer GetManufacturerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string manufacturerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetContractByName", ReplyAction="http://tempuri.org/IAssetService/GetContractByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.Contract GetContractByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetDepartmentByName", ReplyAction="http://tempuri.org/IAssetService/GetDepartmentByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.Department GetDepartmentByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string departmentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetLeaseByName", ReplyAction="http://tempuri.org/IAssetService/GetLeaseByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.Lease GetLeaseByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string leaseName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetMyAssets", ReplyAction="http://tempuri.org/IAssetService/GetMyAssetsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        AssetData[] GetMyAssets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetMyComputers", ReplyAction="http://tempuri.org/IAssetService/GetMyComputersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.Computer[] GetMyComputers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetAssetByAgentId", ReplyAction="http://tempuri.org/IAssetService/GetAssetByAgentIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        AssetData GetAssetByAgentId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string agentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetMyPeripherals", ReplyAction="http://tempuri.org/IAssetService/GetMyPeripheralsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.AbstractPeripheralItem[] GetMyPeripherals(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetMyOfficeEquipment", ReplyAction="http://tempuri.org/IAssetService/GetMyOfficeEquipmentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem[] GetMyOfficeEquipment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/AssociateTaskToAsset", ReplyAction="http://tempuri.org/IAssetService/AssociateTaskToAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AssociateTaskToAsset(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetId, string taskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/GetAllAssets", ReplyAction="http://tempuri.org/IAssetService/GetAllAssetsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        AssetData[] GetAllAssets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/DiscoverAssetsOnNetwork", ReplyAction="http://tempuri.org/IAssetService/DiscoverAssetsOnNetworkResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void DiscoverAssetsOnNetwork(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DiscoverySettings discoverySettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/CreateManufacturer", ReplyAction="http://tempuri.org/IAssetService/CreateManufacturerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void CreateManufacturer(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, Decisions.Tasks.Service.CMDB.Manufacturer newManufacturer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAssetService/CreateAssetWithId", ReplyAction="http://tempuri.org/IAssetService/CreateAssetWithIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void CreateAssetWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, string id, string name, string description, string parentFolderID, AssetData data);
    }
}
