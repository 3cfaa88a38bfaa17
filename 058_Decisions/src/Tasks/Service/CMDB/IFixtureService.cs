namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>Represents a proxy for entity IFixtureService</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.Tasks.Service.CMDB.IFixtureService")]
    public interface IFixtureService
    {
        /// <summary>Represents a proxy for BeginGetSessionUserContext</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetSessionUserContext</summary>
        TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetPasswordUserContext</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetPasswordUserContext</summary>
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetGuestUserContext</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetGuestUserContext</summary>
        TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginExists</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Folder/Exists", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/ExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndExists</summary>
        bool EndExists(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetByFolderID</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Folder/GetByFolderID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/GetByFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetByFolderID</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetByID</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Folder/GetByID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/GetByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetByID</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAll</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Folder/GetAll", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/GetAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAll</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSave</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Folder/Save", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/SaveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSave</summary>
        void EndSave(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginDelete</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Folder/Delete", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndDelete</summary>
        void EndDelete(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSearch</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Folder/Search", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Folder/SearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSearch</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetMyRecentFoldersForTree</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetMyRecentFoldersForTree", ReplyAction="http://tempuri.org/IFolderService/GetMyRecentFoldersForTreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetMyRecentFoldersForTree</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginAddFolderToFavorites</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/AddFolderToFavorites", ReplyAction="http://tempuri.org/IFolderService/AddFolderToFavoritesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndAddFolderToFavorites</summary>
        void EndAddFolderToFavorites(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginRemoveFolderFromFavorites</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/RemoveFolderFromFavorites", ReplyAction="http://tempuri.org/IFolderService/RemoveFolderFromFavoritesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndRemoveFolderFromFavorites</summary>
        void EndRemoveFolderFromFavorites(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginFolderInFavorites</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/FolderInFavorites", ReplyAction="http://tempuri.org/IFolderService/FolderInFavoritesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndFolderInFavorites</summary>
        bool EndFolderInFavorites(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetMyFavorites</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetMyFavorites", ReplyAction="http://tempuri.org/IFolderService/GetMyFavoritesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetMyFavorites</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetMyFavoritesForTree</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetMyFavoritesForTree", ReplyAction="http://tempuri.org/IFolderService/GetMyFavoritesForTreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetMyFavoritesForTree</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetMyFavoriteEntities</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetMyFavoriteEntities", ReplyAction="http://tempuri.org/IFolderService/GetMyFavoriteEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetMyFavoriteEntities</summary>
        TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginRecentIsEmpty</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/RecentIsEmpty", ReplyAction="http://tempuri.org/IFolderService/RecentIsEmptyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndRecentIsEmpty</summary>
        bool EndRecentIsEmpty(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginFavoritesIsEmpty</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/FavoritesIsEmpty", ReplyAction="http://tempuri.org/IFolderService/FavoritesIsEmptyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndFavoritesIsEmpty</summary>
        bool EndFavoritesIsEmpty(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginMoveToFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/MoveToFolder", ReplyAction="http://tempuri.org/IFolderService/MoveToFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndMoveToFolder</summary>
        void EndMoveToFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginEnablePermissionInheritance</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/EnablePermissionInheritance", ReplyAction="http://tempuri.org/IFolderService/EnablePermissionInheritanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndEnablePermissionInheritance</summary>
        void EndEnablePermissionInheritance(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginDisablePermissionInheritance</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/DisablePermissionInheritance", ReplyAction="http://tempuri.org/IFolderService/DisablePermissionInheritanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndDisablePermissionInheritance</summary>
        void EndDisablePermissionInheritance(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetDefaultFolderViewDataForAccount</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetDefaultFolderViewDataForAccount", ReplyAction="http://tempuri.org/IFolderService/GetDefaultFolderViewDataForAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetDefaultFolderViewDataForAccount</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetMyDefaultFolderViewData</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetMyDefaultFolderViewData", ReplyAction="http://tempuri.org/IFolderService/GetMyDefaultFolderViewDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetMyDefaultFolderViewData</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetDefaultFolderIDForAccount</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetDefaultFolderIDForAccount", ReplyAction="http://tempuri.org/IFolderService/GetDefaultFolderIDForAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetDefaultFolderIDForAccount</summary>
        string EndGetDefaultFolderIDForAccount(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetMyDefaultFolderID</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetMyDefaultFolderID", ReplyAction="http://tempuri.org/IFolderService/GetMyDefaultFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetMyDefaultFolderID</summary>
        string EndGetMyDefaultFolderID(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetHomeFolderIDForAccount</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetHomeFolderIDForAccount", ReplyAction="http://tempuri.org/IFolderService/GetHomeFolderIDForAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetHomeFolderIDForAccount</summary>
        string EndGetHomeFolderIDForAccount(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetMyHomeFolderID</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetMyHomeFolderID", ReplyAction="http://tempuri.org/IFolderService/GetMyHomeFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetMyHomeFolderID</summary>
        string EndGetMyHomeFolderID(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSetMyDefaultFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SetMyDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/SetMyDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSetMyDefaultFolder</summary>
        void EndSetMyDefaultFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSetAccountDefaultFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SetAccountDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/SetAccountDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSetAccountDefaultFolder</summary>
        void EndSetAccountDefaultFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSetGroupDefaultFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SetGroupDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/SetGroupDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSetGroupDefaultFolder</summary>
        void EndSetGroupDefaultFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSetPortalDefaultFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SetPortalDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/SetPortalDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSetPortalDefaultFolder</summary>
        void EndSetPortalDefaultFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginClearMyDefaultFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/ClearMyDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/ClearMyDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndClearMyDefaultFolder</summary>
        void EndClearMyDefaultFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginClearGroupDefaultFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/ClearGroupDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/ClearGroupDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndClearGroupDefaultFolder</summary>
        void EndClearGroupDefaultFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginClearAccountDefaultFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/ClearAccountDefaultFolder", ReplyAction="http://tempuri.org/IFolderService/ClearAccountDefaultFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndClearAccountDefaultFolder</summary>
        void EndClearAccountDefaultFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSetNameAndDescription</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SetNameAndDescription", ReplyAction="http://tempuri.org/IFolderService/SetNameAndDescriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSetNameAndDescription</summary>
        void EndSetNameAndDescription(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSearchForActionsForAnyEntity</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SearchForActionsForAnyEntity", ReplyAction="http://tempuri.org/IFolderService/SearchForActionsForAnyEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSearchForActionsForAnyEntity</summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetDescriptionAndActionsForAnyEntity</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetDescriptionAndActionsForAnyEntity", ReplyAction="http://tempuri.org/IFolderService/GetDescriptionAndActionsForAnyEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetDescriptionAndActionsForAnyEntity</summary>
        TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderUrl</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderUrl", ReplyAction="http://tempuri.org/IFolderService/GetFolderUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderUrl</summary>
        string EndGetFolderUrl(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetHistoryFolderId</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetHistoryFolderId", ReplyAction="http://tempuri.org/IFolderService/GetHistoryFolderIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetHistoryFolderId</summary>
        string EndGetHistoryFolderId(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginHasHistoryFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/HasHistoryFolder", ReplyAction="http://tempuri.org/IFolderService/HasHistoryFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndHasHistoryFolder</summary>
        bool EndHasHistoryFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginCreateHistoryFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/CreateHistoryFolder", ReplyAction="http://tempuri.org/IFolderService/CreateHistoryFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndCreateHistoryFolder</summary>
        string EndCreateHistoryFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginCreateDefaultHistoryFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/CreateDefaultHistoryFolder", ReplyAction="http://tempuri.org/IFolderService/CreateDefaultHistoryFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndCreateDefaultHistoryFolder</summary>
        string EndCreateDefaultHistoryFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginCreateHistoryFolderWithId</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/CreateHistoryFolderWithId", ReplyAction="http://tempuri.org/IFolderService/CreateHistoryFolderWithIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndCreateHistoryFolderWithId</summary>
        string EndCreateHistoryFolderWithId(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFoldersByBehaviorType</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFoldersByBehaviorType", ReplyAction="http://tempuri.org/IFolderService/GetFoldersByBehaviorTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFoldersByBehaviorType</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetCreateRootFolderActions</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetCreateRootFolderActions", ReplyAction="http://tempuri.org/IFolderService/GetCreateRootFolderActionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetCreateRootFolderActions</summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetCreateSubFolderActions</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetCreateSubFolderActions", ReplyAction="http://tempuri.org/IFolderService/GetCreateSubFolderActionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetCreateSubFolderActions</summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginCommitAdditionalFolderData</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/CommitAdditionalFolderData", ReplyAction="http://tempuri.org/IFolderService/CommitAdditionalFolderDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndCommitAdditionalFolderData</summary>
        void EndCommitAdditionalFolderData(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetTaggedEntities</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetTaggedEntities", ReplyAction="http://tempuri.org/IFolderService/GetTaggedEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetTaggedEntities</summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSearchTaggedEntities</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SearchTaggedEntities", ReplyAction="http://tempuri.org/IFolderService/SearchTaggedEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSearchTaggedEntities</summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginDeleteFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/DeleteFolder", ReplyAction="http://tempuri.org/IFolderService/DeleteFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndDeleteFolder</summary>
        void EndDeleteFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginDeleteFolderMoveChildFoldersToNewFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/DeleteFolderMoveChildFoldersToNewFolder", ReplyAction="http://tempuri.org/IFolderService/DeleteFolderMoveChildFoldersToNewFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndDeleteFolderMoveChildFoldersToNewFolder</summary>
        void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginEnsureFolderName</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/EnsureFolderName", ReplyAction="http://tempuri.org/IFolderService/EnsureFolderNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndEnsureFolderName</summary>
        bool EndEnsureFolderName(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginMoveAsRootFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/MoveAsRootFolder", ReplyAction="http://tempuri.org/IFolderService/MoveAsRootFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndMoveAsRootFolder</summary>
        void EndMoveAsRootFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSetFolderState</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SetFolderState", ReplyAction="http://tempuri.org/IFolderService/SetFolderStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSetFolderState</summary>
        void EndSetFolderState(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderEntitySummaries</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderEntitySummaries", ReplyAction="http://tempuri.org/IFolderService/GetFolderEntitySummariesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderEntitySummaries</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginAddRootNodeFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/AddRootNodeFolder", ReplyAction="http://tempuri.org/IFolderService/AddRootNodeFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndAddRootNodeFolder</summary>
        void EndAddRootNodeFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginAddRootNodeFolderObject</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/AddRootNodeFolderObject", ReplyAction="http://tempuri.org/IFolderService/AddRootNodeFolderObjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndAddRootNodeFolderObject</summary>
        void EndAddRootNodeFolderObject(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetRootNodeByFolderId</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetRootNodeByFolderId", ReplyAction="http://tempuri.org/IFolderService/GetRootNodeByFolderIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetRootNodeByFolderId</summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllEnabledRootNodeFolders</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllEnabledRootNodeFolders", ReplyAction="http://tempuri.org/IFolderService/GetAllEnabledRootNodeFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllEnabledRootNodeFolders</summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetSubFolderInfo</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetSubFolderInfo", ReplyAction="http://tempuri.org/IFolderService/GetSubFolderInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetSubFolderInfo</summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderPath", ReplyAction="http://tempuri.org/IFolderService/GetFolderPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderPath</summary>
        string EndGetFolderPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSearchEntitiesWithFilters</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SearchEntitiesWithFilters", ReplyAction="http://tempuri.org/IFolderService/SearchEntitiesWithFiltersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSearchEntitiesWithFilters</summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetEntitiesWithFilters</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetEntitiesWithFilters", ReplyAction="http://tempuri.org/IFolderService/GetEntitiesWithFiltersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetEntitiesWithFilters</summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetRootFoldersWithFilters</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetRootFoldersWithFilters", ReplyAction="http://tempuri.org/IFolderService/GetRootFoldersWithFiltersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetRootFoldersWithFilters</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFoldersWithFilters(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetSubFoldersWithFilters</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetSubFoldersWithFilters", ReplyAction="http://tempuri.org/IFolderService/GetSubFoldersWithFiltersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetSubFoldersWithFilters</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFoldersWithFilters(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginFilterEntity</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/FilterEntity", ReplyAction="http://tempuri.org/IFolderService/FilterEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndFilterEntity</summary>
        bool EndFilterEntity(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderSummary</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderSummary", ReplyAction="http://tempuri.org/IFolderService/GetFolderSummaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderSummary</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderStateSummary</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderStateSummary", ReplyAction="http://tempuri.org/IFolderService/GetFolderStateSummaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderStateSummary</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummary(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderSummaryByVisibility</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderSummaryByVisibility", ReplyAction="http://tempuri.org/IFolderService/GetFolderSummaryByVisibilityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderSummaryByVisibility</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummaryByVisibility(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderStateSummaryByVisibility</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderStateSummaryByVisibility", ReplyAction="http://tempuri.org/IFolderService/GetFolderStateSummaryByVisibilityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderStateSummaryByVisibility</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllMyFolders</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllMyFolders", ReplyAction="http://tempuri.org/IFolderService/GetAllMyFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllMyFolders</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllMyFolders(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllFoldersByAccountId</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllFoldersByAccountId", ReplyAction="http://tempuri.org/IFolderService/GetAllFoldersByAccountIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllFoldersByAccountId</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllFoldersByAccountId(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetRootFolders</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetRootFolders", ReplyAction="http://tempuri.org/IFolderService/GetRootFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetRootFolders</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFolders(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetMyRootFolders</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetMyRootFolders", ReplyAction="http://tempuri.org/IFolderService/GetMyRootFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetMyRootFolders</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRootFolders(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetMyRootFoldersForTree</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetMyRootFoldersForTree", ReplyAction="http://tempuri.org/IFolderService/GetMyRootFoldersForTreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetMyRootFoldersForTree</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRootFoldersForTree(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetSubFolders</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetSubFolders", ReplyAction="http://tempuri.org/IFolderService/GetSubFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetSubFolders</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFolders(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSearchSubFolders</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SearchSubFolders", ReplyAction="http://tempuri.org/IFolderService/SearchSubFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSearchSubFolders</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchSubFolders(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSearchForSameFolderBehaviorType</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SearchForSameFolderBehaviorType", ReplyAction="http://tempuri.org/IFolderService/SearchForSameFolderBehaviorTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSearchForSameFolderBehaviorType</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchForSameFolderBehaviorType(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetSubFoldersForTree</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetSubFoldersForTree", ReplyAction="http://tempuri.org/IFolderService/GetSubFoldersForTreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetSubFoldersForTree</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetSubFoldersForTree(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetParentFolders</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetParentFolders", ReplyAction="http://tempuri.org/IFolderService/GetParentFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetParentFolders</summary>
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] EndGetParentFolders(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllEntities</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllEntities", ReplyAction="http://tempuri.org/IFolderService/GetAllEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllEntities</summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] EndGetAllEntities(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetDescriptionForAnyEntity</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetDescriptionForAnyEntity", ReplyAction="http://tempuri.org/IFolderService/GetDescriptionForAnyEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetDescriptionForAnyEntity</summary>
        string EndGetDescriptionForAnyEntity(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetActionsForAnyEntity</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetActionsForAnyEntity", ReplyAction="http://tempuri.org/IFolderService/GetActionsForAnyEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetActionsForAnyEntity</summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetActionsForAnyEntity(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetGroupActionsForEntities</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetGroupActionsForEntities", ReplyAction="http://tempuri.org/IFolderService/GetGroupActionsForEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetGroupActionsForEntities</summary>
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] EndGetGroupActionsForEntities(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetGlobalActions</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetGlobalActions", ReplyAction="http://tempuri.org/IFolderService/GetGlobalActionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetGlobalActions</summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetGlobalActions(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetGlobalActionHeaders</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetGlobalActionHeaders", ReplyAction="http://tempuri.org/IFolderService/GetGlobalActionHeadersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetGlobalActionHeaders</summary>
        TorveNor.ServiceLayer.Actions.ActionHeader[] EndGetGlobalActionHeaders(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginAddSubFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/AddSubFolder", ReplyAction="http://tempuri.org/IFolderService/AddSubFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndAddSubFolder</summary>
        void EndAddSubFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderByParentIDAndName</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderByParentIDAndName", ReplyAction="http://tempuri.org/IFolderService/GetFolderByParentIDAndNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderByParentIDAndName</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByParentIDAndName(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginExistsFolderByParentIDAndName</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/ExistsFolderByParentIDAndName", ReplyAction="http://tempuri.org/IFolderService/ExistsFolderByParentIDAndNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndExistsFolderByParentIDAndName</summary>
        bool EndExistsFolderByParentIDAndName(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetRootFolderByName</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetRootFolderByName", ReplyAction="http://tempuri.org/IFolderService/GetRootFolderByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetRootFolderByName</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetRootFolderByName(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderByPath", ReplyAction="http://tempuri.org/IFolderService/GetFolderByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderByPath</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderForTreeByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderForTreeByPath", ReplyAction="http://tempuri.org/IFolderService/GetFolderForTreeByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderForTreeByPath</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderForTreeById</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderForTreeById", ReplyAction="http://tempuri.org/IFolderService/GetFolderForTreeByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderForTreeById</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeById(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderByPathIfHaveAccess</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderByPathIfHaveAccess", ReplyAction="http://tempuri.org/IFolderService/GetFolderByPathIfHaveAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderByPathIfHaveAccess</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPathIfHaveAccess(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginVerifyFolderPathExistsAndHaveAccess</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/VerifyFolderPathExistsAndHaveAccess", ReplyAction="http://tempuri.org/IFolderService/VerifyFolderPathExistsAndHaveAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndVerifyFolderPathExistsAndHaveAccess</summary>
        bool EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginVerifyIHavePermissionToFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/VerifyIHavePermissionToFolder", ReplyAction="http://tempuri.org/IFolderService/VerifyIHavePermissionToFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndVerifyIHavePermissionToFolder</summary>
        bool EndVerifyIHavePermissionToFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFoldersByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFoldersByPath", ReplyAction="http://tempuri.org/IFolderService/GetFoldersByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFoldersByPath</summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] EndGetFoldersByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginCreateRootFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/CreateRootFolder", ReplyAction="http://tempuri.org/IFolderService/CreateRootFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndCreateRootFolder</summary>
        string EndCreateRootFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginCreateSubFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/CreateSubFolder", ReplyAction="http://tempuri.org/IFolderService/CreateSubFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndCreateSubFolder</summary>
        string EndCreateSubFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginAddAccountPermission</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/AddAccountPermission", ReplyAction="http://tempuri.org/IFolderService/AddAccountPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndAddAccountPermission</summary>
        void EndAddAccountPermission(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginAddGroupPermission</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/AddGroupPermission", ReplyAction="http://tempuri.org/IFolderService/AddGroupPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndAddGroupPermission</summary>
        void EndAddGroupPermission(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginRevokeAccountPermission</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/RevokeAccountPermission", ReplyAction="http://tempuri.org/IFolderService/RevokeAccountPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndRevokeAccountPermission</summary>
        void EndRevokeAccountPermission(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginRevokeGroupPermission</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/RevokeGroupPermission", ReplyAction="http://tempuri.org/IFolderService/RevokeGroupPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndRevokeGroupPermission</summary>
        void EndRevokeGroupPermission(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSetAccountPermission</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SetAccountPermission", ReplyAction="http://tempuri.org/IFolderService/SetAccountPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSetAccountPermission</summary>
        void EndSetAccountPermission(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSetGroupPermission</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SetGroupPermission", ReplyAction="http://tempuri.org/IFolderService/SetGroupPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSetGroupPermission</summary>
        void EndSetGroupPermission(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAccountPermission</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAccountPermission", ReplyAction="http://tempuri.org/IFolderService/GetAccountPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAccountPermission</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermission(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAccountEffectivePermission</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAccountEffectivePermission", ReplyAction="http://tempuri.org/IFolderService/GetAccountEffectivePermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAccountEffectivePermission</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermission(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetGroupPermission</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetGroupPermission", ReplyAction="http://tempuri.org/IFolderService/GetGroupPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetGroupPermission</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermission(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetGroupEffectivePermission</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetGroupEffectivePermission", ReplyAction="http://tempuri.org/IFolderService/GetGroupEffectivePermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetGroupEffectivePermission</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermission(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllUsersWithAccess</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllUsersWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllUsersWithAccess</summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccess(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllUsersIDsWithAccess</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllUsersIDsWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersIDsWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllUsersIDsWithAccess</summary>
        string[] EndGetAllUsersIDsWithAccess(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllEffectiveUsersWithAccess</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllEffectiveUsersWithAccess</summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllEffectiveUsersIDsWithAccess</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllEffectiveUsersIDsWithAccess</summary>
        string[] EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllEffectiveUsers</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllEffectiveUsers", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllEffectiveUsers</summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsers(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllEffectiveUsersIDs</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDs", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllEffectiveUsersIDs</summary>
        string[] EndGetAllEffectiveUsersIDs(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllGroupsWithAccess</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllGroupsWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllGroupsWithAccess</summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccess(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllGroupsIDsWithAccess</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccess", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllGroupsIDsWithAccess</summary>
        string[] EndGetAllGroupsIDsWithAccess(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllGroups</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllGroups", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllGroups</summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroups(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllGroupsIDs</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllGroupsIDs", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsIDsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllGroupsIDs</summary>
        string[] EndGetAllGroupsIDs(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllUsers</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllUsers", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllUsers</summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsers(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllUsersIDs</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllUsersIDs", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersIDsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllUsersIDs</summary>
        string[] EndGetAllUsersIDs(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAccountPermissionByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAccountPermissionByPath", ReplyAction="http://tempuri.org/IFolderService/GetAccountPermissionByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAccountPermissionByPath</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermissionByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAccountEffectivePermissionByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAccountEffectivePermissionByPath", ReplyAction="http://tempuri.org/IFolderService/GetAccountEffectivePermissionByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAccountEffectivePermissionByPath</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermissionByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetGroupPermissionByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetGroupPermissionByPath", ReplyAction="http://tempuri.org/IFolderService/GetGroupPermissionByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetGroupPermissionByPath</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermissionByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetGroupEffectivePermissionByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetGroupEffectivePermissionByPath", ReplyAction="http://tempuri.org/IFolderService/GetGroupEffectivePermissionByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetGroupEffectivePermissionByPath</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermissionByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllUsersWithAccessByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllUsersWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllUsersWithAccessByPath</summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccessByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllUsersIDsWithAccessByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllUsersIDsWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersIDsWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllUsersIDsWithAccessByPath</summary>
        string[] EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllEffectiveUsersWithAccessByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllEffectiveUsersWithAccessByPath</summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllEffectiveUsersIDsWithAccessByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllEffectiveUsersIDsWithAccessByPath</summary>
        string[] EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllEffectiveUsersByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllEffectiveUsersByPath</summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllEffectiveUsersIDsByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllEffectiveUsersIDsByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllEffectiveUsersIDsByPath</summary>
        string[] EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllGroupsWithAccessByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllGroupsWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllGroupsWithAccessByPath</summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllGroupsIDsWithAccessByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccessByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsIDsWithAccessByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllGroupsIDsWithAccessByPath</summary>
        string[] EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllGroupsByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllGroupsByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllGroupsByPath</summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllGroupsIDsByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllGroupsIDsByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllGroupsIDsByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllGroupsIDsByPath</summary>
        string[] EndGetAllGroupsIDsByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllUsersByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllUsersByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllUsersByPath</summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetAllUsersIDsByPath</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetAllUsersIDsByPath", ReplyAction="http://tempuri.org/IFolderService/GetAllUsersIDsByPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetAllUsersIDsByPath</summary>
        string[] EndGetAllUsersIDsByPath(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSearchEntities</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SearchEntities", ReplyAction="http://tempuri.org/IFolderService/SearchEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSearchEntities</summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntities(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSearchPlatformEntity</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/SearchPlatformEntity", ReplyAction="http://tempuri.org/IFolderService/SearchPlatformEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSearchPlatformEntity</summary>
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] EndSearchPlatformEntity(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetSystemFolderID</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetSystemFolderID", ReplyAction="http://tempuri.org/IFolderService/GetSystemFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetSystemFolderID</summary>
        string EndGetSystemFolderID(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetFolderViewData</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetFolderViewData", ReplyAction="http://tempuri.org/IFolderService/GetFolderViewDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetFolderViewData</summary>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetFolderViewData(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetEntityByID</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetEntityByID", ReplyAction="http://tempuri.org/IFolderService/GetEntityByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetEntityByID</summary>
        TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetEntitiesEnsuringPermission</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetEntitiesEnsuringPermission", ReplyAction="http://tempuri.org/IFolderService/GetEntitiesEnsuringPermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetEntitiesEnsuringPermission</summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetEntitiesForFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetEntitiesForFolder", ReplyAction="http://tempuri.org/IFolderService/GetEntitiesForFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetEntitiesForFolder</summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetElementRegistrationEntitiesForFolder</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetElementRegistrationEntitiesForFolder", ReplyAction="http://tempuri.org/IFolderService/GetElementRegistrationEntitiesForFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetElementRegistrationEntitiesForFolder</summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetTypeEntities</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetTypeEntities", ReplyAction="http://tempuri.org/IFolderService/GetTypeEntitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionHeader))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.Data.DataTypes.UISize))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.Data.DataTypes.Date))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.RootNodes.AbstractRootNode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.RootNodes.FolderPosition))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.UserAuthenticationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.AccountType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Accounts.Group))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Portal.GroupBrowserSilverlightBehavior))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fixture))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractFurnitureAndFixturesItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractHardwareItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Contract))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Cost))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Department))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Lease))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Manufacturer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AssetStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AssetOperationStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Decisions.TaskTracking.Service.Asset.AssetData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Location.Location))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.DisplayType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionHeader[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.SessionUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.GuestUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.ImpersonateUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.UserIdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.BaseActionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionDisplayType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionRefreshScope))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionSearchType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.CLIActionHandler))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.ActionHandler))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.MvcActionHandler))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.SilverLightActionHandler))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.FacebookCredentialsUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.SecuredUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.LocalImpersonationContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.LocalMachineUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.WebFormActionHandler))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Utilities.WindowsLoginUserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.Folder))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SubMenuBehavior))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.DefaultFolderReport[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.DefaultFolderReport))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.ViewPageData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.ViewPageData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.ResolutionBehavior))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.DisplayType[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SilverlightPortalPage))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.WebPageViewData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.ParentFolderData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.ParentFolderData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderData))]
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
        System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetTypeEntities</summary>
        object[] EndGetTypeEntities(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginHasSubFoldersInTree</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/HasSubFoldersInTree", ReplyAction="http://tempuri.org/IFolderService/HasSubFoldersInTreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndHasSubFoldersInTree</summary>
        bool EndHasSubFoldersInTree(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetActionByUniqueName</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetActionByUniqueName", ReplyAction="http://tempuri.org/IFolderService/GetActionByUniqueNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetActionByUniqueName</summary>
        TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginGetMyRecentFolders</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFolderService/GetMyRecentFolders", ReplyAction="http://tempuri.org/IFolderService/GetMyRecentFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndGetMyRecentFolders</summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginCreate</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IExtensibleFolderServiceOf_Fixture/Create", ReplyAction="http://tempuri.org/IExtensibleFolderServiceOf_Fixture/CreateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Fixture data, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndCreate</summary>
        string EndCreate(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginFetchData</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IExtensibleFolderServiceOf_Fixture/FetchData", ReplyAction="http://tempuri.org/IExtensibleFolderServiceOf_Fixture/FetchDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndFetchData</summary>
        Fixture EndFetchData(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginDeleteFolderWithData</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IExtensibleFolderServiceOf_Fixture/DeleteFolderWithData", ReplyAction="http://tempuri.org/IExtensibleFolderServiceOf_Fixture/DeleteFolderWithDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndDeleteFolderWithData</summary>
        void EndDeleteFolderWithData(System.IAsyncResult result);

        /// <summary>Represents a proxy for BeginSaveFolderWithData</summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IExtensibleFolderServiceOf_Fixture/SaveFolderWithData", ReplyAction="http://tempuri.org/IExtensibleFolderServiceOf_Fixture/SaveFolderWithDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Fixture data, System.AsyncCallback callback, object asyncState);

        /// <summary>Represents a proxy for EndSaveFolderWithData</summary>
        void EndSaveFolderWithData(System.IAsyncResult result);
    }
}
