namespace Decisions.Tasks.Service.CMDB {
    using System;
    using System.ServiceModel;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "Decisions.Tasks.Service.CMDB.IRackService")]
    public interface IRackService {
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction = "http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetSessionUserContext(string userId, string password, AsyncCallback callback, object asyncState);
        
        SessionUserContext EndGetSessionUserContext(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction = "http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetPasswordUserContext(string userId, string password, AsyncCallback callback, object asyncState);
        
        PasswordCredentialsUserContext EndGetPasswordUserContext(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction = "http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetGuestUserContext(AsyncCallback callback, object asyncState);
        
        GuestUserContext EndGetGuestUserContext(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IBaseEntityServiceOf_Folder/Exists", ReplyAction = "http://tempuri.org/IBaseEntityServiceOf_Folder/ExistsResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginExists(AbstractUserContext userContext, string id, AsyncCallback callback, object asyncState);
        
        bool EndExists(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IBaseEntityServiceOf_Folder/GetByFolderID", ReplyAction = "http://tempuri.org/IBaseEntityServiceOf_Folder/GetByFolderIDResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetByFolderID(AbstractUserContext userContext, string folderID, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetByFolderID(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IBaseEntityServiceOf_Folder/GetByID", ReplyAction = "http://tempuri.org/IBaseEntityServiceOf_Folder/GetByIDResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetByID(AbstractUserContext userContext, string id, AsyncCallback callback, object asyncState);
        
        Folder EndGetByID(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IBaseEntityServiceOf_Folder/GetAll", ReplyAction = "http://tempuri.org/IBaseEntityServiceOf_Folder/GetAllResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAll(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetAll(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IBaseEntityServiceOf_Folder/Save", ReplyAction = "http://tempuri.org/IBaseEntityServiceOf_Folder/SaveResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSave(AbstractUserContext userContext, Folder entity, AsyncCallback callback, object asyncState);
        
        void EndSave(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IBaseEntityServiceOf_Folder/Delete", ReplyAction = "http://tempuri.org/IBaseEntityServiceOf_Folder/DeleteResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginDelete(AbstractUserContext userContext, string id, AsyncCallback callback, object asyncState);
        
        void EndDelete(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IBaseEntityServiceOf_Folder/Search", ReplyAction = "http://tempuri.org/IBaseEntityServiceOf_Folder/SearchResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSearch(AbstractUserContext userContext, string searchFor, QueryMatchType matchType, AsyncCallback callback, object asyncState);
        
        Folder[] EndSearch(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetMyRecentFoldersForTree", ReplyAction = "http://tempuri.org/IFolderService/GetMyRecentFoldersForTreeResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetMyRecentFoldersForTree(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        FolderForTree[] EndGetMyRecentFoldersForTree(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/AddFolderToFavorites", ReplyAction = "http://tempuri.org/IFolderService/AddFolderToFavoritesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginAddFolderToFavorites(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        void EndAddFolderToFavorites(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/RemoveFolderFromFavorites", ReplyAction = "http://tempuri.org/IFolderService/RemoveFolderFromFavoritesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginRemoveFolderFromFavorites(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        void EndRemoveFolderFromFavorites(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/FolderInFavorites", ReplyAction = "http://tempuri.org/IFolderService/FolderInFavoritesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginFolderInFavorites(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        bool EndFolderInFavorites(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetMyFavorites", ReplyAction = "http://tempuri.org/IFolderService/GetMyFavoritesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetMyFavorites(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetMyFavorites(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetMyFavoritesForTree", ReplyAction = "http://tempuri.org/IFolderService/GetMyFavoritesForTreeResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetMyFavoritesForTree(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        FolderForTree[] EndGetMyFavoritesForTree(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetMyFavoriteEntities", ReplyAction = "http://tempuri.org/IFolderService/GetMyFavoriteEntitiesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetMyFavoriteEntities(AbstractUserContext userContext, EntityTypeInfo[] types, string[] filterNames, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/RecentIsEmpty", ReplyAction = "http://tempuri.org/IFolderService/RecentIsEmptyResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginRecentIsEmpty(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        bool EndRecentIsEmpty(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/FavoritesIsEmpty", ReplyAction = "http://tempuri.org/IFolderService/FavoritesIsEmptyResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginFavoritesIsEmpty(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        bool EndFavoritesIsEmpty(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/MoveToFolder", ReplyAction = "http://tempuri.org/IFolderService/MoveToFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginMoveToFolder(AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, AsyncCallback callback, object asyncState);
        
        void EndMoveToFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/EnablePermissionInheritance", ReplyAction = "http://tempuri.org/IFolderService/EnablePermissionInheritanceResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginEnablePermissionInheritance(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        void EndEnablePermissionInheritance(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/DisablePermissionInheritance", ReplyAction = "http://tempuri.org/IFolderService/DisablePermissionInheritanceResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginDisablePermissionInheritance(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        void EndDisablePermissionInheritance(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetDefaultFolderViewDataForAccount", ReplyAction = "http://tempuri.org/IFolderService/GetDefaultFolderViewDataForAccountResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetDefaultFolderViewDataForAccount(AbstractUserContext userContext, string accountId, EntityActionType[] actionTypes, AsyncCallback callback, object asyncState);
        
        FolderViewData EndGetDefaultFolderViewDataForAccount(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetMyDefaultFolderViewData", ReplyAction = "http://tempuri.org/IFolderService/GetMyDefaultFolderViewDataResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetMyDefaultFolderViewData(AbstractUserContext userContext, EntityActionType[] actionTypes, AsyncCallback callback, object asyncState);
        
        FolderViewData EndGetMyDefaultFolderViewData(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetDefaultFolderIDForAccount", ReplyAction = "http://tempuri.org/IFolderService/GetDefaultFolderIDForAccountResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetDefaultFolderIDForAccount(AbstractUserContext userContext, string accountId, AsyncCallback callback, object asyncState);
        
        string EndGetDefaultFolderIDForAccount(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetMyDefaultFolderID", ReplyAction = "http://tempuri.org/IFolderService/GetMyDefaultFolderIDResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetMyDefaultFolderID(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        string EndGetMyDefaultFolderID(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetHomeFolderIDForAccount", ReplyAction = "http://tempuri.org/IFolderService/GetHomeFolderIDForAccountResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetHomeFolderIDForAccount(AbstractUserContext userContext, string accountId, AsyncCallback callback, object asyncState);
        
        string EndGetHomeFolderIDForAccount(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetMyHomeFolderID", ReplyAction = "http://tempuri.org/IFolderService/GetMyHomeFolderIDResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetMyHomeFolderID(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        string EndGetMyHomeFolderID(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SetMyDefaultFolder", ReplyAction = "http://tempuri.org/IFolderService/SetMyDefaultFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSetMyDefaultFolder(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        void EndSetMyDefaultFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SetAccountDefaultFolder", ReplyAction = "http://tempuri.org/IFolderService/SetAccountDefaultFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSetAccountDefaultFolder(AbstractUserContext userContext, string accountId, string folderId, AsyncCallback callback, object asyncState);
        
        void EndSetAccountDefaultFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SetGroupDefaultFolder", ReplyAction = "http://tempuri.org/IFolderService/SetGroupDefaultFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSetGroupDefaultFolder(AbstractUserContext userContext, string groupId, string folderId, AsyncCallback callback, object asyncState);
        
        void EndSetGroupDefaultFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SetPortalDefaultFolder", ReplyAction = "http://tempuri.org/IFolderService/SetPortalDefaultFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSetPortalDefaultFolder(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        void EndSetPortalDefaultFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/ClearMyDefaultFolder", ReplyAction = "http://tempuri.org/IFolderService/ClearMyDefaultFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginClearMyDefaultFolder(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        void EndClearMyDefaultFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/ClearGroupDefaultFolder", ReplyAction = "http://tempuri.org/IFolderService/ClearGroupDefaultFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginClearGroupDefaultFolder(AbstractUserContext userContext, string groupId, AsyncCallback callback, object asyncState);
        
        void EndClearGroupDefaultFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/ClearAccountDefaultFolder", ReplyAction = "http://tempuri.org/IFolderService/ClearAccountDefaultFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginClearAccountDefaultFolder(AbstractUserContext userContext, string accountId, AsyncCallback callback, object asyncState);
        
        void EndClearAccountDefaultFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SetNameAndDescription", ReplyAction = "http://tempuri.org/IFolderService/SetNameAndDescriptionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSetNameAndDescription(AbstractUserContext userContext, string folderId, string name, string description, AsyncCallback callback, object asyncState);
        
        void EndSetNameAndDescription(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SearchForActionsForAnyEntity", ReplyAction = "http://tempuri.org/IFolderService/SearchForActionsForAnyEntityResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSearchForActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, ActionSearchType searchType, AsyncCallback callback, object asyncState);
        
        BaseActionType[] EndSearchForActionsForAnyEntity(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetDescriptionAndActionsForAnyEntity", ReplyAction = "http://tempuri.org/IFolderService/GetDescriptionAndActionsForAnyEntityResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetDescriptionAndActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string typeName, string entityID, AsyncCallback callback, object asyncState);
        
        EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderUrl", ReplyAction = "http://tempuri.org/IFolderService/GetFolderUrlResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderUrl(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        string EndGetFolderUrl(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetHistoryFolderId", ReplyAction = "http://tempuri.org/IFolderService/GetHistoryFolderIdResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetHistoryFolderId(AbstractUserContext userContext, string entityId, string entityTypeName, AsyncCallback callback, object asyncState);
        
        string EndGetHistoryFolderId(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/HasHistoryFolder", ReplyAction = "http://tempuri.org/IFolderService/HasHistoryFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginHasHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName, AsyncCallback callback, object asyncState);
        
        bool EndHasHistoryFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/CreateHistoryFolder", ReplyAction = "http://tempuri.org/IFolderService/CreateHistoryFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginCreateHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, AsyncCallback callback, object asyncState);
        
        string EndCreateHistoryFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/CreateDefaultHistoryFolder", ReplyAction = "http://tempuri.org/IFolderService/CreateDefaultHistoryFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginCreateDefaultHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName, AsyncCallback callback, object asyncState);
        
        string EndCreateDefaultHistoryFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/CreateHistoryFolderWithId", ReplyAction = "http://tempuri.org/IFolderService/CreateHistoryFolderWithIdResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginCreateHistoryFolderWithId(AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, AsyncCallback callback, object asyncState);
        
        string EndCreateHistoryFolderWithId(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFoldersByBehaviorType", ReplyAction = "http://tempuri.org/IFolderService/GetFoldersByBehaviorTypeResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFoldersByBehaviorType(AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetFoldersByBehaviorType(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetCreateRootFolderActions", ReplyAction = "http://tempuri.org/IFolderService/GetCreateRootFolderActionsResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetCreateRootFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes, AsyncCallback callback, object asyncState);
        
        BaseActionType[] EndGetCreateRootFolderActions(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetCreateSubFolderActions", ReplyAction = "http://tempuri.org/IFolderService/GetCreateSubFolderActionsResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetCreateSubFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes, string folderId, AsyncCallback callback, object asyncState);
        
        BaseActionType[] EndGetCreateSubFolderActions(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/CommitAdditionalFolderData", ReplyAction = "http://tempuri.org/IFolderService/CommitAdditionalFolderDataResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginCommitAdditionalFolderData(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, AsyncCallback callback, object asyncState);
        
        void EndCommitAdditionalFolderData(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetTaggedEntities", ReplyAction = "http://tempuri.org/IFolderService/GetTaggedEntitiesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetTaggedEntities(AbstractUserContext userContext, string tagName, AsyncCallback callback, object asyncState);
        
        EntityHeaderData[] EndGetTaggedEntities(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SearchTaggedEntities", ReplyAction = "http://tempuri.org/IFolderService/SearchTaggedEntitiesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSearchTaggedEntities(AbstractUserContext userContext, string tagToSearch, AsyncCallback callback, object asyncState);
        
        EntityHeaderData[] EndSearchTaggedEntities(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/DeleteFolder", ReplyAction = "http://tempuri.org/IFolderService/DeleteFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginDeleteFolder(AbstractUserContext userContext, string folderID, bool preserveSubFolders, AsyncCallback callback, object asyncState);
        
        void EndDeleteFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/DeleteFolderMoveChildFoldersToNewFolder", ReplyAction = "http://tempuri.org/IFolderService/DeleteFolderMoveChildFoldersToNewFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, string folderID, string newParentFolderID, AsyncCallback callback, object asyncState);
        
        void EndDeleteFolderMoveChildFoldersToNewFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/EnsureFolderName", ReplyAction = "http://tempuri.org/IFolderService/EnsureFolderNameResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginEnsureFolderName(AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, AsyncCallback callback, object asyncState);
        
        bool EndEnsureFolderName(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/MoveAsRootFolder", ReplyAction = "http://tempuri.org/IFolderService/MoveAsRootFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginMoveAsRootFolder(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        void EndMoveAsRootFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SetFolderState", ReplyAction = "http://tempuri.org/IFolderService/SetFolderStateResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSetFolderState(AbstractUserContext userContext, string folderId, string state, AsyncCallback callback, object asyncState);
        
        void EndSetFolderState(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderEntitySummaries", ReplyAction = "http://tempuri.org/IFolderService/GetFolderEntitySummariesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderEntitySummaries(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        FolderEntitySummaryData[] EndGetFolderEntitySummaries(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/AddRootNodeFolder", ReplyAction = "http://tempuri.org/IFolderService/AddRootNodeFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginAddRootNodeFolder(AbstractUserContext userContext, string folderID, bool isEnabled, AsyncCallback callback, object asyncState);
        
        void EndAddRootNodeFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/AddRootNodeFolderObject", ReplyAction = "http://tempuri.org/IFolderService/AddRootNodeFolderObjectResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginAddRootNodeFolderObject(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, AsyncCallback callback, object asyncState);
        
        void EndAddRootNodeFolderObject(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetRootNodeByFolderId", ReplyAction = "http://tempuri.org/IFolderService/GetRootNodeByFolderIdResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetRootNodeByFolderId(AbstractUserContext userContext, string folderID, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllEnabledRootNodeFolders", ReplyAction = "http://tempuri.org/IFolderService/GetAllEnabledRootNodeFoldersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllEnabledRootNodeFolders(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetSubFolderInfo", ReplyAction = "http://tempuri.org/IFolderService/GetSubFolderInfoResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetSubFolderInfo(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        SubFolderInfo[] EndGetSubFolderInfo(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderPath", ReplyAction = "http://tempuri.org/IFolderService/GetFolderPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderPath(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        string EndGetFolderPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SearchEntitiesWithFilters", ReplyAction = "http://tempuri.org/IFolderService/SearchEntitiesWithFiltersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSearchEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, AsyncCallback callback, object asyncState);
        
        EntityHeaderData[] EndSearchEntitiesWithFilters(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetEntitiesWithFilters", ReplyAction = "http://tempuri.org/IFolderService/GetEntitiesWithFiltersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames, AsyncCallback callback, object asyncState);
        
        EntityHeaderData[] EndGetEntitiesWithFilters(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetRootFoldersWithFilters", ReplyAction = "http://tempuri.org/IFolderService/GetRootFoldersWithFiltersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetRootFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string[] filterNames, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetRootFoldersWithFilters(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetSubFoldersWithFilters", ReplyAction = "http://tempuri.org/IFolderService/GetSubFoldersWithFiltersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetSubFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetSubFoldersWithFilters(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/FilterEntity", ReplyAction = "http://tempuri.org/IFolderService/FilterEntityResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginFilterEntity(AbstractUserContext userContext, string entityId, string[] filterNames, AsyncCallback callback, object asyncState);
        
        bool EndFilterEntity(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderSummary", ReplyAction = "http://tempuri.org/IFolderService/GetFolderSummaryResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderSummary(AbstractUserContext userContext, string folderID, AsyncCallback callback, object asyncState);
        
        FolderSummary[] EndGetFolderSummary(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderStateSummary", ReplyAction = "http://tempuri.org/IFolderService/GetFolderStateSummaryResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderStateSummary(AbstractUserContext userContext, string folderID, AsyncCallback callback, object asyncState);
        
        FolderStateSummary[] EndGetFolderStateSummary(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderSummaryByVisibility", ReplyAction = "http://tempuri.org/IFolderService/GetFolderSummaryByVisibilityResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden, AsyncCallback callback, object asyncState);
        
        FolderSummary[] EndGetFolderSummaryByVisibility(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderStateSummaryByVisibility", ReplyAction = "http://tempuri.org/IFolderService/GetFolderStateSummaryByVisibilityResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderStateSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden, AsyncCallback callback, object asyncState);
        
        FolderStateSummary[] EndGetFolderStateSummaryByVisibility(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllMyFolders", ReplyAction = "http://tempuri.org/IFolderService/GetAllMyFoldersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllMyFolders(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetAllMyFolders(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllFoldersByAccountId", ReplyAction = "http://tempuri.org/IFolderService/GetAllFoldersByAccountIdResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllFoldersByAccountId(AbstractUserContext userContext, string accountId, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetAllFoldersByAccountId(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetRootFolders", ReplyAction = "http://tempuri.org/IFolderService/GetRootFoldersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetRootFolders(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetRootFolders(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetMyRootFolders", ReplyAction = "http://tempuri.org/IFolderService/GetMyRootFoldersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetMyRootFolders(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetMyRootFolders(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetMyRootFoldersForTree", ReplyAction = "http://tempuri.org/IFolderService/GetMyRootFoldersForTreeResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetMyRootFoldersForTree(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        FolderForTree[] EndGetMyRootFoldersForTree(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetSubFolders", ReplyAction = "http://tempuri.org/IFolderService/GetSubFoldersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetSubFolders(AbstractUserContext userContext, string id, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetSubFolders(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SearchSubFolders", ReplyAction = "http://tempuri.org/IFolderService/SearchSubFoldersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSearchSubFolders(AbstractUserContext userContext, string searchFor, string rootfolderId, QueryMatchType matchType, AsyncCallback callback, object asyncState);
        
        Folder[] EndSearchSubFolders(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SearchForSameFolderBehaviorType", ReplyAction = "http://tempuri.org/IFolderService/SearchForSameFolderBehaviorTypeResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSearchForSameFolderBehaviorType(AbstractUserContext userContext, string searchFor, string folderBehaviorType, QueryMatchType matchType, AsyncCallback callback, object asyncState);
        
        Folder[] EndSearchForSameFolderBehaviorType(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetSubFoldersForTree", ReplyAction = "http://tempuri.org/IFolderService/GetSubFoldersForTreeResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetSubFoldersForTree(AbstractUserContext userContext, string id, AsyncCallback callback, object asyncState);
        
        FolderForTree[] EndGetSubFoldersForTree(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetParentFolders", ReplyAction = "http://tempuri.org/IFolderService/GetParentFoldersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetParentFolders(AbstractUserContext userContext, string id, AsyncCallback callback, object asyncState);
        
        ParentFolderData[] EndGetParentFolders(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllEntities", ReplyAction = "http://tempuri.org/IFolderService/GetAllEntitiesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllEntities(AbstractUserContext userContext, string id, AsyncCallback callback, object asyncState);
        
        EntityHeaderData[] EndGetAllEntities(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetDescriptionForAnyEntity", ReplyAction = "http://tempuri.org/IFolderService/GetDescriptionForAnyEntityResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetDescriptionForAnyEntity(AbstractUserContext userContext, string typeName, string entityID, AsyncCallback callback, object asyncState);
        
        string EndGetDescriptionForAnyEntity(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetActionsForAnyEntity", ReplyAction = "http://tempuri.org/IFolderService/GetActionsForAnyEntityResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string typeName, string entityID, AsyncCallback callback, object asyncState);
        
        BaseActionType[] EndGetActionsForAnyEntity(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetGroupActionsForEntities", ReplyAction = "http://tempuri.org/IFolderService/GetGroupActionsForEntitiesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetGroupActionsForEntities(AbstractUserContext userContext, EntityActionType[] actionTypes, EntityTypeAndId[] entities, AsyncCallback callback, object asyncState);
        
        GroupAction[] EndGetGroupActionsForEntities(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetGlobalActions", ReplyAction = "http://tempuri.org/IFolderService/GetGlobalActionsResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetGlobalActions(AbstractUserContext userContext, EntityActionType[] actionTypes, AsyncCallback callback, object asyncState);
        
        BaseActionType[] EndGetGlobalActions(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetGlobalActionHeaders", ReplyAction = "http://tempuri.org/IFolderService/GetGlobalActionHeadersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetGlobalActionHeaders(AbstractUserContext userContext, EntityActionType[] actionTypes, AsyncCallback callback, object asyncState);
        
        ActionHeader[] EndGetGlobalActionHeaders(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/AddSubFolder", ReplyAction = "http://tempuri.org/IFolderService/AddSubFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginAddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId, AsyncCallback callback, object asyncState);
        
        void EndAddSubFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderByParentIDAndName", ReplyAction = "http://tempuri.org/IFolderService/GetFolderByParentIDAndNameResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName, AsyncCallback callback, object asyncState);
        
        Folder EndGetFolderByParentIDAndName(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/ExistsFolderByParentIDAndName", ReplyAction = "http://tempuri.org/IFolderService/ExistsFolderByParentIDAndNameResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName, AsyncCallback callback, object asyncState);
        
        bool EndExistsFolderByParentIDAndName(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetRootFolderByName", ReplyAction = "http://tempuri.org/IFolderService/GetRootFolderByNameResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetRootFolderByName(AbstractUserContext userContext, string folderName, AsyncCallback callback, object asyncState);
        
        Folder EndGetRootFolderByName(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderByPath", ReplyAction = "http://tempuri.org/IFolderService/GetFolderByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderByPath(AbstractUserContext userContext, string folderPath, AsyncCallback callback, object asyncState);
        
        Folder EndGetFolderByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderForTreeByPath", ReplyAction = "http://tempuri.org/IFolderService/GetFolderForTreeByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderForTreeByPath(AbstractUserContext userContext, string folderPath, AsyncCallback callback, object asyncState);
        
        FolderForTree EndGetFolderForTreeByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderForTreeById", ReplyAction = "http://tempuri.org/IFolderService/GetFolderForTreeByIdResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderForTreeById(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        FolderForTree EndGetFolderForTreeById(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderByPathIfHaveAccess", ReplyAction = "http://tempuri.org/IFolderService/GetFolderByPathIfHaveAccessResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath, AsyncCallback callback, object asyncState);
        
        Folder EndGetFolderByPathIfHaveAccess(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/VerifyFolderPathExistsAndHaveAccess", ReplyAction = "http://tempuri.org/IFolderService/VerifyFolderPathExistsAndHaveAccessResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginVerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath, AsyncCallback callback, object asyncState);
        
        bool EndVerifyFolderPathExistsAndHaveAccess(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/VerifyIHavePermissionToFolder", ReplyAction = "http://tempuri.org/IFolderService/VerifyIHavePermissionToFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginVerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        bool EndVerifyIHavePermissionToFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFoldersByPath", ReplyAction = "http://tempuri.org/IFolderService/GetFoldersByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFoldersByPath(AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState);
        
        SubFolderData[] EndGetFoldersByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/CreateRootFolder", ReplyAction = "http://tempuri.org/IFolderService/CreateRootFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginCreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, AsyncCallback callback, object asyncState);
        
        string EndCreateRootFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/CreateSubFolder", ReplyAction = "http://tempuri.org/IFolderService/CreateSubFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginCreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, AsyncCallback callback, object asyncState);
        
        string EndCreateSubFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/AddAccountPermission", ReplyAction = "http://tempuri.org/IFolderService/AddAccountPermissionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginAddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType, AsyncCallback callback, object asyncState);
        
        void EndAddAccountPermission(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/AddGroupPermission", ReplyAction = "http://tempuri.org/IFolderService/AddGroupPermissionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginAddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType, AsyncCallback callback, object asyncState);
        
        void EndAddGroupPermission(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/RevokeAccountPermission", ReplyAction = "http://tempuri.org/IFolderService/RevokeAccountPermissionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginRevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId, AsyncCallback callback, object asyncState);
        
        void EndRevokeAccountPermission(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/RevokeGroupPermission", ReplyAction = "http://tempuri.org/IFolderService/RevokeGroupPermissionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginRevokeGroupPermission(AbstractUserContext userContext, string folderId, string groupId, AsyncCallback callback, object asyncState);
        
        void EndRevokeGroupPermission(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SetAccountPermission", ReplyAction = "http://tempuri.org/IFolderService/SetAccountPermissionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSetAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType, AsyncCallback callback, object asyncState);
        
        void EndSetAccountPermission(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SetGroupPermission", ReplyAction = "http://tempuri.org/IFolderService/SetGroupPermissionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSetGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType, AsyncCallback callback, object asyncState);
        
        void EndSetGroupPermission(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAccountPermission", ReplyAction = "http://tempuri.org/IFolderService/GetAccountPermissionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAccountPermission(AbstractUserContext userContext, string folderId, string accountId, AsyncCallback callback, object asyncState);
        
        FolderPermission EndGetAccountPermission(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAccountEffectivePermission", ReplyAction = "http://tempuri.org/IFolderService/GetAccountEffectivePermissionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAccountEffectivePermission(AbstractUserContext userContext, string folderId, string accountId, AsyncCallback callback, object asyncState);
        
        FolderPermission EndGetAccountEffectivePermission(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetGroupPermission", ReplyAction = "http://tempuri.org/IFolderService/GetGroupPermissionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetGroupPermission(AbstractUserContext userContext, string folderId, string groupId, AsyncCallback callback, object asyncState);
        
        FolderPermission EndGetGroupPermission(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetGroupEffectivePermission", ReplyAction = "http://tempuri.org/IFolderService/GetGroupEffectivePermissionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetGroupEffectivePermission(AbstractUserContext userContext, string folderId, string groupId, AsyncCallback callback, object asyncState);
        
        FolderPermission EndGetGroupEffectivePermission(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllUsersWithAccess", ReplyAction = "http://tempuri.org/IFolderService/GetAllUsersWithAccessResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllUsersWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccess(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllUsersIDsWithAccess", ReplyAction = "http://tempuri.org/IFolderService/GetAllUsersIDsWithAccessResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllUsersIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllUsersIDsWithAccess(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccess", ReplyAction = "http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccessResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllEffectiveUsersWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccess(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccess", ReplyAction = "http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccessResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllEffectiveUsersIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllEffectiveUsersIDsWithAccess(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllEffectiveUsers", ReplyAction = "http://tempuri.org/IFolderService/GetAllEffectiveUsersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllEffectiveUsers(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsers(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllEffectiveUsersIDs", ReplyAction = "http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllEffectiveUsersIDs(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllEffectiveUsersIDs(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllGroupsWithAccess", ReplyAction = "http://tempuri.org/IFolderService/GetAllGroupsWithAccessResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllGroupsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccess(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccess", ReplyAction = "http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccessResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllGroupsIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllGroupsIDsWithAccess(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllGroups", ReplyAction = "http://tempuri.org/IFolderService/GetAllGroupsResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllGroups(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroups(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllGroupsIDs", ReplyAction = "http://tempuri.org/IFolderService/GetAllGroupsIDsResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllGroupsIDs(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllGroupsIDs(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllUsers", ReplyAction = "http://tempuri.org/IFolderService/GetAllUsersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllUsers(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsers(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllUsersIDs", ReplyAction = "http://tempuri.org/IFolderService/GetAllUsersIDsResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllUsersIDs(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllUsersIDs(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAccountPermissionByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAccountPermissionByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAccountPermissionByPath(AbstractUserContext userContext, string path, string accountId, AsyncCallback callback, object asyncState);
        
        FolderPermission EndGetAccountPermissionByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAccountEffectivePermissionByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAccountEffectivePermissionByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAccountEffectivePermissionByPath(AbstractUserContext userContext, string path, string accountId, AsyncCallback callback, object asyncState);
        
        FolderPermission EndGetAccountEffectivePermissionByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetGroupPermissionByPath", ReplyAction = "http://tempuri.org/IFolderService/GetGroupPermissionByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetGroupPermissionByPath(AbstractUserContext userContext, string path, string groupId, AsyncCallback callback, object asyncState);
        
        FolderPermission EndGetGroupPermissionByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetGroupEffectivePermissionByPath", ReplyAction = "http://tempuri.org/IFolderService/GetGroupEffectivePermissionByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetGroupEffectivePermissionByPath(AbstractUserContext userContext, string path, string groupId, AsyncCallback callback, object asyncState);
        
        FolderPermission EndGetGroupEffectivePermissionByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllUsersWithAccessByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllUsersWithAccessByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccessByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllUsersIDsWithAccessByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllUsersIDsWithAccessByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllUsersIDsWithAccessByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccessByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccessByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllEffectiveUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccessByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccessByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccessByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllEffectiveUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllEffectiveUsersIDsWithAccessByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllEffectiveUsersByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllEffectiveUsersByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllEffectiveUsersByPath(AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllEffectiveUsersIDsByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllGroupsWithAccessByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllGroupsWithAccessByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllGroupsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccessByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccessByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllGroupsIDsWithAccessByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllGroupsByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllGroupsByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllGroupsByPath(AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllGroupsIDsByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllGroupsIDsByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllGroupsIDsByPath(AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllGroupsIDsByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllUsersByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllUsersByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllUsersByPath(AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetAllUsersIDsByPath", ReplyAction = "http://tempuri.org/IFolderService/GetAllUsersIDsByPathResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetAllUsersIDsByPath(AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState);
        
        string[] EndGetAllUsersIDsByPath(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SearchEntities", ReplyAction = "http://tempuri.org/IFolderService/SearchEntitiesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSearchEntities(AbstractUserContext userContext, string textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, Nullable<DateTime> createdBefore, Nullable<DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, Nullable<DateTime> updatedAfter, Nullable<DateTime> notUpdatedAfter, string[] tags, string rootFolderId, Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, AsyncCallback callback, object asyncState);
        
        EntityHeaderData[] EndSearchEntities(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/SearchPlatformEntity", ReplyAction = "http://tempuri.org/IFolderService/SearchPlatformEntityResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSearchPlatformEntity(AbstractUserContext userContext, string textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, Nullable<DateTime> createdBefore, Nullable<DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, Nullable<DateTime> updatedAfter, Nullable<DateTime> notUpdatedAfter, string[] tags, string rootFolderId, Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, AsyncCallback callback, object asyncState);
        
        PlatformEntityData[] EndSearchPlatformEntity(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetSystemFolderID", ReplyAction = "http://tempuri.org/IFolderService/GetSystemFolderIDResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder, AsyncCallback callback, object asyncState);
        
        string EndGetSystemFolderID(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetFolderViewData", ReplyAction = "http://tempuri.org/IFolderService/GetFolderViewDataResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetFolderViewData(AbstractUserContext userContext, string folderID, EntityActionType[] actionTypes, AsyncCallback callback, object asyncState);
        
        FolderViewData EndGetFolderViewData(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetEntityByID", ReplyAction = "http://tempuri.org/IFolderService/GetEntityByIDResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetEntityByID(AbstractUserContext userContext, string entityID, AsyncCallback callback, object asyncState);
        
        EntityHeaderData EndGetEntityByID(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetEntitiesEnsuringPermission", ReplyAction = "http://tempuri.org/IFolderService/GetEntitiesEnsuringPermissionResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetEntitiesEnsuringPermission(AbstractUserContext userContext, string[] entityID, AsyncCallback callback, object asyncState);
        
        EntityHeaderData[] EndGetEntitiesEnsuringPermission(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetEntitiesForFolder", ReplyAction = "http://tempuri.org/IFolderService/GetEntitiesForFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] typeNames, int desiredCount, AsyncCallback callback, object asyncState);
        
        EntitySearchReturn EndGetEntitiesForFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetElementRegistrationEntitiesForFolder", ReplyAction = "http://tempuri.org/IFolderService/GetElementRegistrationEntitiesForFolderResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, AsyncCallback callback, object asyncState);
        
        EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetTypeEntities", ReplyAction = "http://tempuri.org/IFolderService/GetTypeEntitiesResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [ServiceKnownType(typeof(EntityAction[]))]
        [ServiceKnownType(typeof(PlatformEntityData))]
        [ServiceKnownType(typeof(BaseORMEntityWithLogicalDelete))]
        [ServiceKnownType(typeof(BaseORMEntity))]
        [ServiceKnownType(typeof(QueryMatchType))]
        [ServiceKnownType(typeof(EntityHeaderData[]))]
        [ServiceKnownType(typeof(EntityHeaderData))]
        [ServiceKnownType(typeof(string[]))]
        [ServiceKnownType(typeof(object[]))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.FavoriteReturn[]))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.FavoriteReturn))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.FavoriteReferenceType))]
        [ServiceKnownType(typeof(EntityActionType[]))]
        [ServiceKnownType(typeof(EntityActionType))]
        [ServiceKnownType(typeof(ActionHeader[]))]
        [ServiceKnownType(typeof(ActionHeader))]
        [ServiceKnownType(typeof(BaseActionType[]))]
        [ServiceKnownType(typeof(BaseActionType))]
        [ServiceKnownType(typeof(ActionDisplayType))]
        [ServiceKnownType(typeof(ActionRefreshScope))]
        [ServiceKnownType(typeof(ActionSearchType))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Actions.Handlers.CLIActionHandler))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Actions.Handlers.ActionHandler))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Actions.Handlers.MvcActionHandler))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Actions.Handlers.SilverLightActionHandler))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Actions.Handlers.WebFormActionHandler))]
        [ServiceKnownType(typeof(TorveNor.Data.DataTypes.UISize))]
        [ServiceKnownType(typeof(TorveNor.Data.DataTypes.Date))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.RootNodes.AbstractRootNode))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.RootNodes.FolderPosition))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[]))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.Accounts.Account))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.Accounts.UserAuthenticationType))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.Accounts.AccountType))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.Accounts.Group))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.Portal.GroupBrowserSilverlightBehavior))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[]))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType))]
        [ServiceKnownType(typeof(Rack))]
        [ServiceKnownType(typeof(AbstractPeripheralItem))]
        [ServiceKnownType(typeof(AbstractHardwareItem))]
        [ServiceKnownType(typeof(Contract))]
        [ServiceKnownType(typeof(Cost))]
        [ServiceKnownType(typeof(Department))]
        [ServiceKnownType(typeof(Lease))]
        [ServiceKnownType(typeof(Manufacturer))]
        [ServiceKnownType(typeof(AssetStatus))]
        [ServiceKnownType(typeof(AssetOperationStatus))]
        [ServiceKnownType(typeof(Decisions.TaskTracking.Service.Asset.AssetData))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.Services.Location.Location))]
        [ServiceKnownType(typeof(EntityTypeInfo))]
        [ServiceKnownType(typeof(FolderViewData))]
        [ServiceKnownType(typeof(PlatformEntityData[]))]
        [ServiceKnownType(typeof(SystemFolder))]
        [ServiceKnownType(typeof(EntitySearchReturn))]
        [ServiceKnownType(typeof(EntityIdentifier[]))]
        [ServiceKnownType(typeof(SessionUserContext))]
        [ServiceKnownType(typeof(EntityIdentifier))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.AbstractFolderEntity))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.AbstractEntity))]
        [ServiceKnownType(typeof(TorveNor.ServiceLayer.AbstractEntityExtensionData))]
        [ServiceKnownType(typeof(AbstractUserContext))]
        [ServiceKnownType(typeof(PasswordCredentialsUserContext))]
        [ServiceKnownType(typeof(GuestUserContext))]
        [ServiceKnownType(typeof(ImpersonateUserContext))]
        [ServiceKnownType(typeof(UserIdentifierType))]
        [ServiceKnownType(typeof(FacebookCredentialsUserContext))]
        [ServiceKnownType(typeof(SecuredUserContext))]
        [ServiceKnownType(typeof(LocalImpersonationContext))]
        [ServiceKnownType(typeof(LocalMachineUserContext))]
        [ServiceKnownType(typeof(WindowsLoginUserContext))]
        [ServiceKnownType(typeof(FrameworkFault))]
        [ServiceKnownType(typeof(DisplayType))]
        [ServiceKnownType(typeof(Folder[]))]
        [ServiceKnownType(typeof(Folder))]
        [ServiceKnownType(typeof(SubMenuBehavior))]
        [ServiceKnownType(typeof(FolderForTree[]))]
        [ServiceKnownType(typeof(FolderForTree))]
        [ServiceKnownType(typeof(EntityTypeInfo[]))]
        [ServiceKnownType(typeof(FolderPermission))]
        [ServiceKnownType(typeof(DefaultFolderReport[]))]
        [ServiceKnownType(typeof(DefaultFolderReport))]
        [ServiceKnownType(typeof(ViewPageData[]))]
        [ServiceKnownType(typeof(ViewPageData))]
        [ServiceKnownType(typeof(ResolutionBehavior))]
        [ServiceKnownType(typeof(DisplayType[]))]
        [ServiceKnownType(typeof(SilverlightPortalPage))]
        [ServiceKnownType(typeof(WebPageViewData))]
        [ServiceKnownType(typeof(ParentFolderData[]))]
        [ServiceKnownType(typeof(ParentFolderData))]
        [ServiceKnownType(typeof(SubFolderData))]
        [ServiceKnownType(typeof(SubFolderViewData[]))]
        [ServiceKnownType(typeof(SubFolderViewData))]
        [ServiceKnownType(typeof(EntityDescriptionAndActions))]
        [ServiceKnownType(typeof(FolderEntitySummaryData[]))]
        [ServiceKnownType(typeof(FolderEntitySummaryData))]
        [ServiceKnownType(typeof(SubFolderInfo[]))]
        [ServiceKnownType(typeof(SubFolderInfo))]
        [ServiceKnownType(typeof(FolderSummary[]))]
        [ServiceKnownType(typeof(FolderSummary))]
        [ServiceKnownType(typeof(FolderStateSummary[]))]
        [ServiceKnownType(typeof(FolderStateSummary))]
        [ServiceKnownType(typeof(EntityTypeAndId[]))]
        [ServiceKnownType(typeof(EntityTypeAndId))]
        [ServiceKnownType(typeof(GroupAction[]))]
        [ServiceKnownType(typeof(GroupAction))]
        [ServiceKnownType(typeof(EntityAction))]
        [ServiceKnownType(typeof(SubFolderData[]))]
        IAsyncResult BeginGetTypeEntities(AbstractUserContext userContext, string typeName, AsyncCallback callback, object asyncState);
        
        object[] EndGetTypeEntities(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/HasSubFoldersInTree", ReplyAction = "http://tempuri.org/IFolderService/HasSubFoldersInTreeResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginHasSubFoldersInTree(AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState);
        
        bool EndHasSubFoldersInTree(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetActionByUniqueName", ReplyAction = "http://tempuri.org/IFolderService/GetActionByUniqueNameResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetActionByUniqueName(AbstractUserContext userContext, string actionUniqueName, AsyncCallback callback, object asyncState);
        
        BaseActionType EndGetActionByUniqueName(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IFolderService/GetMyRecentFolders", ReplyAction = "http://tempuri.org/IFolderService/GetMyRecentFoldersResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginGetMyRecentFolders(AbstractUserContext userContext, AsyncCallback callback, object asyncState);
        
        Folder[] EndGetMyRecentFolders(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IExtensibleFolderServiceOf_Rack/Create", ReplyAction = "http://tempuri.org/IExtensibleFolderServiceOf_Rack/CreateResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginCreate(AbstractUserContext context, string name, string description, string parentFolderID, Rack data, AsyncCallback callback, object asyncState);
        
        string EndCreate(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IExtensibleFolderServiceOf_Rack/FetchData", ReplyAction = "http://tempuri.org/IExtensibleFolderServiceOf_Rack/FetchDataResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginFetchData(AbstractUserContext context, string folderEntityID, AsyncCallback callback, object asyncState);
        
        Rack EndFetchData(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IExtensibleFolderServiceOf_Rack/DeleteFolderWithData", ReplyAction = "http://tempuri.org/IExtensibleFolderServiceOf_Rack/DeleteFolderWithDataResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginDeleteFolderWithData(AbstractUserContext context, string folderEntityID, AsyncCallback callback, object asyncState);
        
        void EndDeleteFolderWithData(IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IExtensibleFolderServiceOf_Rack/SaveFolderWithData", ReplyAction = "http://tempuri.org/IExtensibleFolderServiceOf_Rack/SaveFolderWithDataResponse")]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        IAsyncResult BeginSaveFolderWithData(AbstractUserContext context, string folderEntityID, Rack data, AsyncCallback callback, object asyncState);
        
        void EndSaveFolderWithData(IAsyncResult result);
    }
}
