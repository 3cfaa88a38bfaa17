// The operations of the monitor service's client contract that no copy's IMonitorService holds
// (MonitorServiceWCFClient implements them all), declared as IComputerService declares them.
namespace Decisions.Tasks.Service.CMDB {
    
    public partial interface IMonitorService {
        
        /// <summary>
        /// With AsyncPattern set, WCF treats this Begin method and EndAddAccountPermission as one
        /// operation named AddAccountPermission, taken from the Begin name without its prefix. The
        /// Action and ReplyAction strings must match the service's own exactly, or requests are not
        /// dispatched and replies are not matched to the call. The request carries folderId,
        /// accountId and a FolderPermission value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/AddAccountPermission", ReplyAction="http://tempuri.org/IMonitorService/AddAccountPermissionResponse")]
        System.IAsyncResult BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// End methods carry no OperationContract attribute of their own. Each must be called with
        /// the IAsyncResult returned by its matching Begin call. A void End still matters, because
        /// a fault from the service surfaces only here, as an exception.
        /// </summary>
        void EndAddAccountPermission(System.IAsyncResult result);
        
        /// <summary>
        /// Sends just the caller's context and one folderId. Parameter names become element names
        /// in the request body. Renaming folderId would therefore change the message on the wire,
        /// even though every C# call site still compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/AddFolderToFavorites", ReplyAction="http://tempuri.org/IMonitorService/AddFolderToFavoritesResponse")]
        System.IAsyncResult BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// IsOneWay is not set, so the client waits for the AddFolderToFavoritesResponse reply even
        /// though it carries no value.
        /// </summary>
        void EndAddFolderToFavorites(System.IAsyncResult result);
        
        /// <summary>
        /// Has the same shape as AddAccountPermission, with groupId in place of accountId. Since
        /// both ids are plain strings, passing an account id here is not caught by the compiler.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/AddGroupPermission", ReplyAction="http://tempuri.org/IMonitorService/AddGroupPermissionResponse")]
        System.IAsyncResult BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState);
        
        void EndAddGroupPermission(System.IAsyncResult result);
        
        /// <summary>
        /// Spells folderID with an uppercase ID, unlike the folderId used by most operations. That
        /// spelling is part of the message's element names and has to stay as the service expects
        /// it. The isEnabled flag travels with it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/AddRootNodeFolder", ReplyAction="http://tempuri.org/IMonitorService/AddRootNodeFolderResponse")]
        System.IAsyncResult BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState);
        
        void EndAddRootNodeFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a whole RootNodeFolder object rather than an id. That type must be serializable by
        /// the contract's serializer, and it must be known on both ends for the request to be read.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/AddRootNodeFolderObject", ReplyAction="http://tempuri.org/IMonitorService/AddRootNodeFolderObjectResponse")]
        System.IAsyncResult BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState);
        
        void EndAddRootNodeFolderObject(System.IAsyncResult result);
        
        /// <summary>
        /// Takes two existing ids, parentFolderId and subFolderId, and its End returns nothing.
        /// CreateSubFolder, by contrast, sends a name and a behavior type, and its End returns a
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/AddSubFolder", ReplyAction="http://tempuri.org/IMonitorService/AddSubFolderResponse")]
        System.IAsyncResult BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState);
        
        void EndAddSubFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one accountId and gets an empty reply. The callback passed here runs once the
        /// reply or a fault arrives. The asyncState object comes back unchanged as the AsyncState
        /// of the IAsyncResult.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/ClearAccountDefaultFolder", ReplyAction="http://tempuri.org/IMonitorService/ClearAccountDefaultFolderResponse")]
        System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);
        
        void EndClearAccountDefaultFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Follows the same pattern as ClearAccountDefaultFolder but is keyed by groupId, and it
        /// has its own Action string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/ClearGroupDefaultFolder", ReplyAction="http://tempuri.org/IMonitorService/ClearGroupDefaultFolderResponse")]
        System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState);
        
        void EndClearGroupDefaultFolder(System.IAsyncResult result);
        
        /// <summary>
        /// One of several operations whose only argument is the caller's context. Any folder it
        /// affects can only be chosen on the service side from that context, since no id is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/ClearMyDefaultFolder", ReplyAction="http://tempuri.org/IMonitorService/ClearMyDefaultFolderResponse")]
        System.IAsyncResult BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        void EndClearMyDefaultFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId plus an array of DataPair. A null array and an empty array serialize
        /// differently, the first as a nil element and the second as an empty one, so callers
        /// should choose deliberately.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/CommitAdditionalFolderData", ReplyAction="http://tempuri.org/IMonitorService/CommitAdditionalFolderDataResponse")]
        System.IAsyncResult BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState);
        
        void EndCommitAdditionalFolderData(System.IAsyncResult result);
        
        /// <summary>
        /// The first parameter is named context, not userContext, and that name is its element name
        /// on the wire. The request carries a Monitor instance, the type declared in this
        /// namespace, together with name, description and parentFolderID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/Create", ReplyAction="http://tempuri.org/IMonitorService/CreateResponse")]
        System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Monitor data, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the string in the CreateResponse reply. If the service answered with a fault,
        /// this call throws instead of returning.
        /// </summary>
        string EndCreate(System.IAsyncResult result);
        
        /// <summary>
        /// Sends entityId and entityTypeName, with no behavior type. EndCreateDefaultHistoryFolder
        /// yields a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/CreateDefaultHistoryFolder", ReplyAction="http://tempuri.org/IMonitorService/CreateDefaultHistoryFolderResponse")]
        System.IAsyncResult BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState);
        
        string EndCreateDefaultHistoryFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Adds folderBehaviorType, as a string, to the arguments of CreateDefaultHistoryFolder.
        /// The End method again returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/CreateHistoryFolder", ReplyAction="http://tempuri.org/IMonitorService/CreateHistoryFolderResponse")]
        System.IAsyncResult BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState);
        
        string EndCreateHistoryFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Matches CreateHistoryFolder plus a caller-supplied historyFolderId. Here entityTypeName
        /// follows historyFolderId, so positional calls must follow this order, because four
        /// adjacent string parameters give the compiler nothing to check.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/CreateHistoryFolderWithId", ReplyAction="http://tempuri.org/IMonitorService/CreateHistoryFolderWithIdResponse")]
        System.IAsyncResult BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState);
        
        string EndCreateHistoryFolderWithId(System.IAsyncResult result);
        
        /// <summary>
        /// The caller supplies folderId, name and folderBehaviorType, all as strings, and the End
        /// method returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/CreateRootFolder", ReplyAction="http://tempuri.org/IMonitorService/CreateRootFolderResponse")]
        System.IAsyncResult BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState);
        
        string EndCreateRootFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Has the same arguments as CreateRootFolder with parentFolderId added last.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/CreateSubFolder", ReplyAction="http://tempuri.org/IMonitorService/CreateSubFolderResponse")]
        System.IAsyncResult BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState);
        
        string EndCreateSubFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Sends only an id. Calling EndDelete is the only way to learn whether the service raised
        /// a fault for the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/Delete", ReplyAction="http://tempuri.org/IMonitorService/DeleteResponse")]
        System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        void EndDelete(System.IAsyncResult result);
        
        /// <summary>
        /// The preserveSubFolders bool is sent as part of the request.
        /// DeleteFolderMoveChildFoldersToNewFolder and DeleteFolderWithData are separate operations
        /// that take different arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/DeleteFolder", ReplyAction="http://tempuri.org/IMonitorService/DeleteFolderResponse")]
        System.IAsyncResult BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderID and newParentFolderID, both spelled with an uppercase ID. Swapping the
        /// two string arguments compiles without complaint.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/DeleteFolderMoveChildFoldersToNewFolder", ReplyAction="http://tempuri.org/IMonitorService/DeleteFolderMoveChildFoldersToNewFolderResponse")]
        System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Uses context and folderEntityID as element names, the same names FetchData and
        /// SaveFolderWithData use. The reply carries no value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/DeleteFolderWithData", ReplyAction="http://tempuri.org/IMonitorService/DeleteFolderWithDataResponse")]
        System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFolderWithData(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId only. EnablePermissionInheritance has an identical signature, so calling
        /// one in place of the other compiles silently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/DisablePermissionInheritance", ReplyAction="http://tempuri.org/IMonitorService/DisablePermissionInheritanceResponse")]
        System.IAsyncResult BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        void EndDisablePermissionInheritance(System.IAsyncResult result);
        
        /// <summary>
        /// Has exactly the same shape as DisablePermissionInheritance. Only the Action string
        /// differs, and that string alone tells the service which operation was requested.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/EnablePermissionInheritance", ReplyAction="http://tempuri.org/IMonitorService/EnablePermissionInheritanceResponse")]
        System.IAsyncResult BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        void EndEnablePermissionInheritance(System.IAsyncResult result);
        
        /// <summary>
        /// Sends parentFolderId, name and the isRootFolder flag. EndEnsureFolderName yields the
        /// bool from the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/EnsureFolderName", ReplyAction="http://tempuri.org/IMonitorService/EnsureFolderNameResponse")]
        System.IAsyncResult BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A faulted call throws here rather than returning false, so callers that treat false as a
        /// failure should also catch the fault.
        /// </summary>
        bool EndEnsureFolderName(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a single id. EndExists returns the bool carried in the ExistsResponse reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/Exists", ReplyAction="http://tempuri.org/IMonitorService/ExistsResponse")]
        System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        bool EndExists(System.IAsyncResult result);
        
        /// <summary>
        /// Sends parentFolderId and folderName and gets a bool back. GetFolderByParentIDAndName
        /// takes the same two arguments but returns a Folder instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/ExistsFolderByParentIDAndName", ReplyAction="http://tempuri.org/IMonitorService/ExistsFolderByParentIDAndNameResponse")]
        System.IAsyncResult BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState);
        
        bool EndExistsFolderByParentIDAndName(System.IAsyncResult result);
        
        /// <summary>
        /// A request made of the context alone, with a bool reply. It has the same shape as
        /// RecentIsEmpty.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/FavoritesIsEmpty", ReplyAction="http://tempuri.org/IMonitorService/FavoritesIsEmptyResponse")]
        System.IAsyncResult BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        bool EndFavoritesIsEmpty(System.IAsyncResult result);
        
        /// <summary>
        /// Sends context and folderEntityID. EndFetchData returns a Monitor, the same type that
        /// Create and SaveFolderWithData send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/FetchData", ReplyAction="http://tempuri.org/IMonitorService/FetchDataResponse")]
        System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState);
        
        Monitor EndFetchData(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an entityId and a string array of filter names, and receives a bool. As with other
        /// array parameters, null and empty arrays reach the service differently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/FilterEntity", ReplyAction="http://tempuri.org/IMonitorService/FilterEntityResponse")]
        System.IAsyncResult BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState);
        
        bool EndFilterEntity(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId and receives a bool through EndFolderInFavorites.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/FolderInFavorites", ReplyAction="http://tempuri.org/IMonitorService/FolderInFavoritesResponse")]
        System.IAsyncResult BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        bool EndFolderInFavorites(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folder and account ids and gets a FolderPermission back. GetAccountPermission has
        /// the same arguments and reply type, so only the Action string tells the two apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetAccountEffectivePermission", ReplyAction="http://tempuri.org/IMonitorService/GetAccountEffectivePermissionResponse")]
        System.IAsyncResult BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermission(System.IAsyncResult result);
        
        /// <summary>
        /// Has the same signature as GetAccountEffectivePermission. Choosing between them matters
        /// only through the Action the request is sent with.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetAccountPermission", ReplyAction="http://tempuri.org/IMonitorService/GetAccountPermissionResponse")]
        System.IAsyncResult BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermission(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an EntityActionType array together with typeName and entityID, and replies with a
        /// BaseActionType array. SearchForActionsForAnyEntity extends this same argument list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetActionsForAnyEntity", ReplyAction="http://tempuri.org/IMonitorService/GetActionsForAnyEntityResponse")]
        System.IAsyncResult BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetActionsForAnyEntity(System.IAsyncResult result);
        
        /// <summary>
        /// The request holds only the context, and the reply is a Folder array that may be empty or
        /// null depending on what the service returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetAll", ReplyAction="http://tempuri.org/IMonitorService/GetAllResponse")]
        System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId and a FolderPermission and returns a string array. It differs from
        /// GetAllEffectiveUsersWithAccess only in its reply type and Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetAllEffectiveUsersIDsWithAccess", ReplyAction="http://tempuri.org/IMonitorService/GetAllEffectiveUsersIDsWithAccessResponse")]
        System.IAsyncResult BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result);
        
        /// <summary>
        /// Has the same arguments as GetAllEffectiveUsersIDsWithAccess, but the reply is an array
        /// of Account objects rather than id strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetAllEffectiveUsersWithAccess", ReplyAction="http://tempuri.org/IMonitorService/GetAllEffectiveUsersWithAccessResponse")]
        System.IAsyncResult BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result);
        
        /// <summary>
        /// Sends only the context and returns a RootNodeFolder array, the type
        /// AddRootNodeFolderObject sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetAllEnabledRootNodeFolders", ReplyAction="http://tempuri.org/IMonitorService/GetAllEnabledRootNodeFoldersResponse")]
        System.IAsyncResult BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an id and returns an EntityHeaderData array. GetEntitiesWithFilters,
        /// GetTaggedEntities and the entity searches use the same reply type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetAllEntities", ReplyAction="http://tempuri.org/IMonitorService/GetAllEntitiesResponse")]
        System.IAsyncResult BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        TorveNor.Data.ORMapper.EntityHeaderData[] EndGetAllEntities(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an accountId and receives a Folder array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetAllFoldersByAccountId", ReplyAction="http://tempuri.org/IMonitorService/GetAllFoldersByAccountIdResponse")]
        System.IAsyncResult BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllFoldersByAccountId(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the context alone and receives a Folder array, with the same reply type as GetAll
        /// and GetMyRootFolders.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetAllMyFolders", ReplyAction="http://tempuri.org/IMonitorService/GetAllMyFoldersResponse")]
        System.IAsyncResult BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllMyFolders(System.IAsyncResult result);
        
        /// <summary>
        /// Has the same arguments and reply type as GetAllEffectiveUsersIDsWithAccess. The Action
        /// string is the only difference in the message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetAllUsersIDsWithAccess", ReplyAction="http://tempuri.org/IMonitorService/GetAllUsersIDsWithAccessResponse")]
        System.IAsyncResult BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetAllUsersIDsWithAccess(System.IAsyncResult result);
        
        /// <summary>
        /// Has the same arguments as GetAllUsersIDsWithAccess but returns Account objects instead
        /// of strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetAllUsersWithAccess", ReplyAction="http://tempuri.org/IMonitorService/GetAllUsersWithAccessResponse")]
        System.IAsyncResult BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccess(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderID and receives an array of Folder, not a single one, unlike GetByID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetByFolderID", ReplyAction="http://tempuri.org/IMonitorService/GetByFolderIDResponse")]
        System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an id and receives a single Folder, which can be null if the reply carries none.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetByID", ReplyAction="http://tempuri.org/IMonitorService/GetByIDResponse")]
        System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result);
        
        /// <summary>
        /// Sends only the action-type array beside the context, and returns a BaseActionType array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetCreateRootFolderActions", ReplyAction="http://tempuri.org/IMonitorService/GetCreateRootFolderActionsResponse")]
        System.IAsyncResult BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the same action-type array as GetCreateRootFolderActions, plus a folderId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetCreateSubFolderActions", ReplyAction="http://tempuri.org/IMonitorService/GetCreateSubFolderActionsResponse")]
        System.IAsyncResult BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an accountId and receives a string id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetDefaultFolderIDForAccount", ReplyAction="http://tempuri.org/IMonitorService/GetDefaultFolderIDForAccountResponse")]
        System.IAsyncResult BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);
        
        string EndGetDefaultFolderIDForAccount(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an accountId and an EntityActionType array, and returns a FolderViewData.
        /// GetMyDefaultFolderViewData is the same request without the accountId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetDefaultFolderViewDataForAccount", ReplyAction="http://tempuri.org/IMonitorService/GetDefaultFolderViewDataForAccountResponse")]
        System.IAsyncResult BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result);
        
        /// <summary>
        /// Takes the same arguments, in the same order, as GetActionsForAnyEntity. The reply is one
        /// EntityDescriptionAndActions object rather than an array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetDescriptionAndActionsForAnyEntity", ReplyAction="http://tempuri.org/IMonitorService/GetDescriptionAndActionsForAnyEntityResponse")]
        System.IAsyncResult BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result);
        
        /// <summary>
        /// Sends typeName and entityID, with no action types, and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetDescriptionForAnyEntity", ReplyAction="http://tempuri.org/IMonitorService/GetDescriptionForAnyEntityResponse")]
        System.IAsyncResult BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState);
        
        string EndGetDescriptionForAnyEntity(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an EntityTypeInfo array, a folderId and filter names, and returns an
        /// EntityHeaderData array. GetSubFoldersWithFilters takes the same arguments but returns
        /// folders.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetEntitiesWithFilters", ReplyAction="http://tempuri.org/IMonitorService/GetEntitiesWithFiltersResponse")]
        System.IAsyncResult BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState);
        
        TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(System.IAsyncResult result);
        
        /// <summary>
        /// Sends parentFolderId and folderName and returns a single Folder.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderByParentIDAndName", ReplyAction="http://tempuri.org/IMonitorService/GetFolderByParentIDAndNameResponse")]
        System.IAsyncResult BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByParentIDAndName(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a folderPath string and returns a single Folder.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderByPath", ReplyAction="http://tempuri.org/IMonitorService/GetFolderByPathResponse")]
        System.IAsyncResult BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPath(System.IAsyncResult result);
        
        /// <summary>
        /// Has exactly the arguments of GetFolderByPath. Only its Action differs, and it routes the
        /// request to a separate operation on the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderByPathIfHaveAccess", ReplyAction="http://tempuri.org/IMonitorService/GetFolderByPathIfHaveAccessResponse")]
        System.IAsyncResult BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPathIfHaveAccess(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId and returns a FolderEntitySummaryData array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderEntitySummaries", ReplyAction="http://tempuri.org/IMonitorService/GetFolderEntitySummariesResponse")]
        System.IAsyncResult BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId and returns one FolderForTree, the type the tree-oriented favorites,
        /// recent and subfolder calls return as arrays.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderForTreeById", ReplyAction="http://tempuri.org/IMonitorService/GetFolderForTreeByIdResponse")]
        System.IAsyncResult BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeById(System.IAsyncResult result);
        
        /// <summary>
        /// The path-based counterpart of GetFolderForTreeById, sending folderPath instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderForTreeByPath", ReplyAction="http://tempuri.org/IMonitorService/GetFolderForTreeByPathResponse")]
        System.IAsyncResult BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeByPath(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId and returns a string. GetFolderUrl has the same shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderPath", ReplyAction="http://tempuri.org/IMonitorService/GetFolderPathResponse")]
        System.IAsyncResult BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        string EndGetFolderPath(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderID and returns a FolderStateSummary array. GetFolderStateSummaryByVisibility
        /// adds an includeHidden flag.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderStateSummary", ReplyAction="http://tempuri.org/IMonitorService/GetFolderStateSummaryResponse")]
        System.IAsyncResult BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummary(System.IAsyncResult result);
        
        /// <summary>
        /// Adds an includeHidden bool to the arguments of GetFolderStateSummary. The flag is always
        /// sent, since a bool parameter cannot be omitted.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderStateSummaryByVisibility", ReplyAction="http://tempuri.org/IMonitorService/GetFolderStateSummaryByVisibilityResponse")]
        System.IAsyncResult BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderID and returns a FolderSummary array, a different type from the state
        /// summaries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderSummary", ReplyAction="http://tempuri.org/IMonitorService/GetFolderSummaryResponse")]
        System.IAsyncResult BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(System.IAsyncResult result);
        
        /// <summary>
        /// Adds includeHidden to the arguments of GetFolderSummary.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderSummaryByVisibility", ReplyAction="http://tempuri.org/IMonitorService/GetFolderSummaryByVisibilityResponse")]
        System.IAsyncResult BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummaryByVisibility(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFolderUrl", ReplyAction="http://tempuri.org/IMonitorService/GetFolderUrlResponse")]
        System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        string EndGetFolderUrl(System.IAsyncResult result);
        
        /// <summary>
        /// Its second parameter is named folderBehaviorTypeName, not folderBehaviorType as in the
        /// create and search calls. That name is what appears in the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFoldersByBehaviorType", ReplyAction="http://tempuri.org/IMonitorService/GetFoldersByBehaviorTypeResponse")]
        System.IAsyncResult BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result);
        
        /// <summary>
        /// Its parameter is called path, not folderPath, and the reply is a SubFolderData array
        /// rather than Folder objects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetFoldersByPath", ReplyAction="http://tempuri.org/IMonitorService/GetFoldersByPathResponse")]
        System.IAsyncResult BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] EndGetFoldersByPath(System.IAsyncResult result);
        
        /// <summary>
        /// Sends action types and returns ActionHeader objects. GetGlobalActions takes the same
        /// input but returns BaseActionType objects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetGlobalActionHeaders", ReplyAction="http://tempuri.org/IMonitorService/GetGlobalActionHeadersResponse")]
        System.IAsyncResult BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Actions.ActionHeader[] EndGetGlobalActionHeaders(System.IAsyncResult result);
        
        /// <summary>
        /// Has the same arguments as GetGlobalActionHeaders, with a BaseActionType array as the
        /// reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetGlobalActions", ReplyAction="http://tempuri.org/IMonitorService/GetGlobalActionsResponse")]
        System.IAsyncResult BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetGlobalActions(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an EntityActionType array and an EntityTypeAndId array, and returns a GroupAction
        /// array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetGroupActionsForEntities", ReplyAction="http://tempuri.org/IMonitorService/GetGroupActionsForEntitiesResponse")]
        System.IAsyncResult BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] EndGetGroupActionsForEntities(System.IAsyncResult result);
        
        /// <summary>
        /// Group form of GetAccountEffectivePermission: it sends folderId and groupId and returns a
        /// FolderPermission.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetGroupEffectivePermission", ReplyAction="http://tempuri.org/IMonitorService/GetGroupEffectivePermissionResponse")]
        System.IAsyncResult BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermission(System.IAsyncResult result);
        
        /// <summary>
        /// Shares the signature of GetGroupEffectivePermission and differs only in its Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetGroupPermission", ReplyAction="http://tempuri.org/IMonitorService/GetGroupPermissionResponse")]
        System.IAsyncResult BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermission(System.IAsyncResult result);
        
        /// <summary>
        /// The only operation here whose request carries no parameters at all.
        /// EndGetGuestUserContext returns a GuestUserContext.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetGuestUserContext", ReplyAction="http://tempuri.org/IMonitorService/GetGuestUserContextResponse")]
        System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result);
        
        /// <summary>
        /// Sends entityId and entityTypeName, the same pair as HasHistoryFolder and
        /// CreateDefaultHistoryFolder, and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetHistoryFolderId", ReplyAction="http://tempuri.org/IMonitorService/GetHistoryFolderIdResponse")]
        System.IAsyncResult BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState);
        
        string EndGetHistoryFolderId(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an accountId and returns a string. GetMyHomeFolderID is the context-only form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetHomeFolderIDForAccount", ReplyAction="http://tempuri.org/IMonitorService/GetHomeFolderIDForAccountResponse")]
        System.IAsyncResult BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);
        
        string EndGetHomeFolderIDForAccount(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the context only and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetMyDefaultFolderID", ReplyAction="http://tempuri.org/IMonitorService/GetMyDefaultFolderIDResponse")]
        System.IAsyncResult BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        string EndGetMyDefaultFolderID(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an EntityActionType array and returns a FolderViewData.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetMyDefaultFolderViewData", ReplyAction="http://tempuri.org/IMonitorService/GetMyDefaultFolderViewDataResponse")]
        System.IAsyncResult BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an EntityTypeInfo array and filter names. The reply type FavoriteReturn lives in
        /// the Services namespace, not in Services.Folder.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetMyFavoriteEntities", ReplyAction="http://tempuri.org/IMonitorService/GetMyFavoriteEntitiesResponse")]
        System.IAsyncResult BeginGetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the context only and returns a Folder array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetMyFavorites", ReplyAction="http://tempuri.org/IMonitorService/GetMyFavoritesResponse")]
        System.IAsyncResult BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the context only and returns the same data shape as the other ForTree calls, a
        /// FolderForTree array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetMyFavoritesForTree", ReplyAction="http://tempuri.org/IMonitorService/GetMyFavoritesForTreeResponse")]
        System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the context only and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetMyHomeFolderID", ReplyAction="http://tempuri.org/IMonitorService/GetMyHomeFolderIDResponse")]
        System.IAsyncResult BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        string EndGetMyHomeFolderID(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the context only and returns a FolderForTree array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetMyRecentFoldersForTree", ReplyAction="http://tempuri.org/IMonitorService/GetMyRecentFoldersForTreeResponse")]
        System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the context only and returns a Folder array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetMyRootFolders", ReplyAction="http://tempuri.org/IMonitorService/GetMyRootFoldersResponse")]
        System.IAsyncResult BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRootFolders(System.IAsyncResult result);
        
        /// <summary>
        /// The FolderForTree-array counterpart of GetMyRootFolders.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetMyRootFoldersForTree", ReplyAction="http://tempuri.org/IMonitorService/GetMyRootFoldersForTreeResponse")]
        System.IAsyncResult BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRootFoldersForTree(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an id and returns a ParentFolderData array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetParentFolders", ReplyAction="http://tempuri.org/IMonitorService/GetParentFoldersResponse")]
        System.IAsyncResult BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] EndGetParentFolders(System.IAsyncResult result);
        
        /// <summary>
        /// Takes userId and password as plain string parameters instead of a context, so both
        /// travel in the request body. Whether they are protected in transit depends on the binding
        /// the client is configured with, not on this declaration. The reply is a
        /// PasswordCredentialsUserContext.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IMonitorService/GetPasswordUserContextResponse")]
        System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a folderName and returns a single Folder.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetRootFolderByName", ReplyAction="http://tempuri.org/IMonitorService/GetRootFolderByNameResponse")]
        System.IAsyncResult BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetRootFolderByName(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the context only and returns a Folder array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetRootFolders", ReplyAction="http://tempuri.org/IMonitorService/GetRootFoldersResponse")]
        System.IAsyncResult BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFolders(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an EntityTypeInfo array and filter names, without any folder id, and returns a
        /// Folder array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetRootFoldersWithFilters", ReplyAction="http://tempuri.org/IMonitorService/GetRootFoldersWithFiltersResponse")]
        System.IAsyncResult BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFoldersWithFilters(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderID and returns a single RootNodeFolder.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetRootNodeByFolderId", ReplyAction="http://tempuri.org/IMonitorService/GetRootNodeByFolderIdResponse")]
        System.IAsyncResult BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(System.IAsyncResult result);
        
        /// <summary>
        /// Takes the same userId and password arguments as GetPasswordUserContext, but returns a
        /// SessionUserContext.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetSessionUserContext", ReplyAction="http://tempuri.org/IMonitorService/GetSessionUserContextResponse")]
        System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId and returns a SubFolderInfo array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetSubFolderInfo", ReplyAction="http://tempuri.org/IMonitorService/GetSubFolderInfoResponse")]
        System.IAsyncResult BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an id and returns a Folder array. GetSubFoldersForTree takes the same input.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetSubFolders", ReplyAction="http://tempuri.org/IMonitorService/GetSubFoldersResponse")]
        System.IAsyncResult BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFolders(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the same id as GetSubFolders, with a FolderForTree array as the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetSubFoldersForTree", ReplyAction="http://tempuri.org/IMonitorService/GetSubFoldersForTreeResponse")]
        System.IAsyncResult BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetSubFoldersForTree(System.IAsyncResult result);
        
        /// <summary>
        /// Takes the arguments of GetEntitiesWithFilters in the same order, but the reply is a
        /// Folder array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetSubFoldersWithFilters", ReplyAction="http://tempuri.org/IMonitorService/GetSubFoldersWithFiltersResponse")]
        System.IAsyncResult BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFoldersWithFilters(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a tagName and returns an EntityHeaderData array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/GetTaggedEntities", ReplyAction="http://tempuri.org/IMonitorService/GetTaggedEntitiesResponse")]
        System.IAsyncResult BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState);
        
        TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result);
        
        /// <summary>
        /// Sends entityId and entityTypeName and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/HasHistoryFolder", ReplyAction="http://tempuri.org/IMonitorService/HasHistoryFolderResponse")]
        System.IAsyncResult BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState);
        
        bool EndHasHistoryFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId only, and the reply carries nothing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/MoveAsRootFolder", ReplyAction="http://tempuri.org/IMonitorService/MoveAsRootFolderResponse")]
        System.IAsyncResult BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        void EndMoveAsRootFolder(System.IAsyncResult result);
        
        /// <summary>
        /// The argument order is entityTypeName, entityId, folderId: the type comes before the id,
        /// as in GetDescriptionForAnyEntity. With three string parameters, positional calls must
        /// follow this order exactly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/MoveToFolder", ReplyAction="http://tempuri.org/IMonitorService/MoveToFolderResponse")]
        System.IAsyncResult BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState);
        
        void EndMoveToFolder(System.IAsyncResult result);
        
        /// <summary>
        /// A request made of the context only, with a bool reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/RecentIsEmpty", ReplyAction="http://tempuri.org/IMonitorService/RecentIsEmptyResponse")]
        System.IAsyncResult BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        bool EndRecentIsEmpty(System.IAsyncResult result);
        
        /// <summary>
        /// Has the same shape as AddFolderToFavorites, which it mirrors.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/RemoveFolderFromFavorites", ReplyAction="http://tempuri.org/IMonitorService/RemoveFolderFromFavoritesResponse")]
        System.IAsyncResult BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveFolderFromFavorites(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId and accountId with no permission value, unlike AddAccountPermission.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/RevokeAccountPermission", ReplyAction="http://tempuri.org/IMonitorService/RevokeAccountPermissionResponse")]
        System.IAsyncResult BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState);
        
        void EndRevokeAccountPermission(System.IAsyncResult result);
        
        /// <summary>
        /// The group form of RevokeAccountPermission.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/RevokeGroupPermission", ReplyAction="http://tempuri.org/IMonitorService/RevokeGroupPermissionResponse")]
        System.IAsyncResult BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState);
        
        void EndRevokeGroupPermission(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a whole Folder object under the element name entity, and the reply is empty.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/Save", ReplyAction="http://tempuri.org/IMonitorService/SaveResponse")]
        System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState);
        
        void EndSave(System.IAsyncResult result);
        
        /// <summary>
        /// Sends context, folderEntityID and a Monitor, the same names and type that FetchData
        /// returns and Create sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SaveFolderWithData", ReplyAction="http://tempuri.org/IMonitorService/SaveFolderWithDataResponse")]
        System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Monitor data, System.AsyncCallback callback, object asyncState);
        
        void EndSaveFolderWithData(System.IAsyncResult result);
        
        /// <summary>
        /// Sends searchFor and a QueryMatchType, and returns a Folder array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/Search", ReplyAction="http://tempuri.org/IMonitorService/SearchResponse")]
        System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result);
        
        /// <summary>
        /// Sends types, folderId, textToSearch and filterNames in that order, and returns
        /// EntityHeaderData.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SearchEntitiesWithFilters", ReplyAction="http://tempuri.org/IMonitorService/SearchEntitiesWithFiltersResponse")]
        System.IAsyncResult BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState);
        
        TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(System.IAsyncResult result);
        
        /// <summary>
        /// Extends the GetActionsForAnyEntity arguments with a searchActionText array and an
        /// ActionSearchType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SearchForActionsForAnyEntity", ReplyAction="http://tempuri.org/IMonitorService/SearchForActionsForAnyEntityResponse")]
        System.IAsyncResult BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result);
        
        /// <summary>
        /// Sends searchFor, folderBehaviorType and matchType, and returns a Folder array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SearchForSameFolderBehaviorType", ReplyAction="http://tempuri.org/IMonitorService/SearchForSameFolderBehaviorTypeResponse")]
        System.IAsyncResult BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchForSameFolderBehaviorType(System.IAsyncResult result);
        
        /// <summary>
        /// Names its folder parameter rootfolderId with a lowercase f. That spelling is the element
        /// name on the wire and should stay as it is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SearchSubFolders", ReplyAction="http://tempuri.org/IMonitorService/SearchSubFoldersResponse")]
        System.IAsyncResult BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchSubFolders(System.IAsyncResult result);
        
        /// <summary>
        /// Sends tagToSearch and returns EntityHeaderData. GetTaggedEntities names its parameter
        /// tagName instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SearchTaggedEntities", ReplyAction="http://tempuri.org/IMonitorService/SearchTaggedEntitiesResponse")]
        System.IAsyncResult BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState);
        
        TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result);
        
        /// <summary>
        /// Sends accountId before folderId. SetGroupDefaultFolder uses the same order with groupId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SetAccountDefaultFolder", ReplyAction="http://tempuri.org/IMonitorService/SetAccountDefaultFolderResponse")]
        System.IAsyncResult BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState);
        
        void EndSetAccountDefaultFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Has the same arguments as AddAccountPermission, and only its Action separates the two.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SetAccountPermission", ReplyAction="http://tempuri.org/IMonitorService/SetAccountPermissionResponse")]
        System.IAsyncResult BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState);
        
        void EndSetAccountPermission(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId and a free-form state string, and the reply is empty.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SetFolderState", ReplyAction="http://tempuri.org/IMonitorService/SetFolderStateResponse")]
        System.IAsyncResult BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState);
        
        void EndSetFolderState(System.IAsyncResult result);
        
        /// <summary>
        /// Sends groupId followed by folderId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SetGroupDefaultFolder", ReplyAction="http://tempuri.org/IMonitorService/SetGroupDefaultFolderResponse")]
        System.IAsyncResult BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState);
        
        void EndSetGroupDefaultFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Shares the signature of AddGroupPermission and has its own Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SetGroupPermission", ReplyAction="http://tempuri.org/IMonitorService/SetGroupPermissionResponse")]
        System.IAsyncResult BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState);
        
        void EndSetGroupPermission(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one folderId. ClearMyDefaultFolder takes the context only.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SetMyDefaultFolder", ReplyAction="http://tempuri.org/IMonitorService/SetMyDefaultFolderResponse")]
        System.IAsyncResult BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        void EndSetMyDefaultFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId, name and description as three adjacent strings, so argument order
        /// matters for positional callers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SetNameAndDescription", ReplyAction="http://tempuri.org/IMonitorService/SetNameAndDescriptionResponse")]
        System.IAsyncResult BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState);
        
        void EndSetNameAndDescription(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId only, and the reply carries no value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/SetPortalDefaultFolder", ReplyAction="http://tempuri.org/IMonitorService/SetPortalDefaultFolderResponse")]
        System.IAsyncResult BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        void EndSetPortalDefaultFolder(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a folderPath and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/VerifyFolderPathExistsAndHaveAccess", ReplyAction="http://tempuri.org/IMonitorService/VerifyFolderPathExistsAndHaveAccessResponse")]
        System.IAsyncResult BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);
        
        bool EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result);
        
        /// <summary>
        /// Sends folderId and a FolderPermission, and returns a bool. Like every End method,
        /// EndVerifyIHavePermissionToFolder throws on a fault rather than returning false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMonitorService/VerifyIHavePermissionToFolder", ReplyAction="http://tempuri.org/IMonitorService/VerifyIHavePermissionToFolderResponse")]
        System.IAsyncResult BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);
        
        bool EndVerifyIHavePermissionToFolder(System.IAsyncResult result);
    }
}
