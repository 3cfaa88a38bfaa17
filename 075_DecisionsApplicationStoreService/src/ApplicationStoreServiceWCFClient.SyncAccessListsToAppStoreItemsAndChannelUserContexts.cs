/*
 * Gives callers blocking, one-call access to a remote application store service through WCF. Each
 * public virtual method on the client calls the matching Begin method through the service
 * interface, with no callback and no state object. It then passes the returned IAsyncResult
 * straight to the matching End method, which waits for the reply and either returns the result or
 * rethrows the failure. A nested channel class implements Begin/End pairs of the same contract
 * directly on ChannelBase. It packs arguments by position into an object array and names the
 * operation as a string. No state is kept between calls beyond the channel that ClientBase owns,
 * and the only order required is Begin before End on the same IAsyncResult.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    #pragma warning disable 1591


    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService>, Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService {
        /// <summary>
        /// Each wrapper is virtual, so a subclass can replace one operation without touching the
        /// others. The blocking behaviour comes from calling End right after Begin, not from any
        /// waiting code written here.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Casting this to the service interface makes the call bind to the interface's
            // Begin/End members rather than to a class member of the same name. Both arguments
            // after folderId are null because nobody is notified on completion and no state is
            // carried.
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            // End blocks until the reply arrives. A fault or communication error raised while the
            // call was in flight is thrown here, on the caller's thread, not at Begin.
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllEffectiveUsersIDs(_result);
        }
        
        /// <summary>
        /// Same Begin/End pattern as above, with a third argument: the FolderPermission value is
        /// forwarded unchanged as the third positional argument. The result is the Group[] returned
        /// by the service, which may be null if the reply carries null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            // The argument order here must match the Begin signature exactly. Here userContext,
            // folderId and permission are followed by the null callback and the null state.
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllGroupsWithAccess(_result);
        }
        
        /// <summary>
        /// Takes the same three inputs as the Group[] overload above, but returns string[] instead
        /// of full Group objects. It uses its own Begin/End pair, so the two stay separate service
        /// operations.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllGroupsIDsWithAccess(_result);
        }
        
        /// <summary>
        /// Takes no permission argument, so only userContext and folderId are sent. The reply type
        /// is Group[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllGroups(_result);
        }
        
        /// <summary>
        /// Counterpart of GetAllGroups that returns string[] through its own Begin/End pair. Each
        /// call makes one round trip, so fetching both forms costs two calls.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllGroupsIDs(_result);
        }
        
        /// <summary>
        /// Forwards userContext and folderId and returns Account[] from the matching End call. Like
        /// every wrapper here, it ties up the calling thread for the whole round trip.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllUsers(_result);
        }
        
        /// <summary>
        /// Returns string[] for the same two inputs as GetAllUsers. Any service fault surfaces from
        /// the End call as an exception.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllUsersIDs(_result);
        }

        /// <summary>
        /// The path-based lookups take a string path where the earlier methods take a folder id.
        /// The string is passed through as given, with no normalisation done on the client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAccountPermissionByPath(_result);
        }
        
        /// <summary>
        /// Same argument shape as GetAccountPermissionByPath but a distinct operation with its own
        /// Begin/End pair. The FolderPermission result comes back exactly as the service returns
        /// it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAccountEffectivePermissionByPath(_result);
        }
        
        /// <summary>
        /// Takes a groupId in the third slot where the account variants take an accountId. Because
        /// both are plain strings, passing one in place of the other would still compile.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetGroupPermissionByPath(_result);
        }
        
        /// <summary>
        /// Group counterpart of GetAccountEffectivePermissionByPath. It is blocking and returns the
        /// single FolderPermission from the End call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetGroupEffectivePermissionByPath(_result);
        }

        /// <summary>
        /// Combines a path with a FolderPermission filter and returns Account[]. The permission
        /// enum value is forwarded untouched as the third argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllUsersWithAccessByPath(_result);
        }
        
        /// <summary>
        /// Same inputs as GetAllUsersWithAccessByPath, but the reply type is string[]. It uses its
        /// own Begin/End pair.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllUsersIDsWithAccessByPath(_result);
        }
        
        /// <summary>
        /// Sends path and permission and returns Account[] through this operation's End method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllEffectiveUsersWithAccessByPath(_result);
        }
        
        /// <summary>
        /// The string[] form of the call above, with identical inputs forwarded in the same order.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(_result);
        }
        
        /// <summary>
        /// Takes only userContext and path, with no permission filter, so Begin receives two
        /// arguments followed by null and null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllEffectiveUsersByPath(_result);
        }
        
        /// <summary>
        /// Same two inputs as GetAllEffectiveUsersByPath, returning string[].
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllEffectiveUsersIDsByPath(_result);
        }
        
        /// <summary>
        /// Sends path and permission and returns Group[]. An empty array and a null reply are both
        /// passed through unchanged to the caller.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllGroupsWithAccessByPath(_result);
        }
        
        /// <summary>
        /// The string[] companion of GetAllGroupsWithAccessByPath, sharing its argument order.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllGroupsIDsWithAccessByPath(_result);
        }
        
        /// <summary>
        /// Sends userContext and path and returns Group[] via the matching End call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllGroupsByPath(_result);
        }
        
        /// <summary>
        /// Same inputs as GetAllGroupsByPath, but the reply is typed string[].
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllGroupsIDsByPath(_result);
        }
        
        /// <summary>
        /// Sends userContext and path and returns Account[] from EndGetAllUsersByPath.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllUsersByPath(_result);
        }
        
        /// <summary>
        /// The last of the path-based listing wrappers. It returns string[] for the same two inputs
        /// as GetAllUsersByPath.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllUsersIDsByPath(_result);
        }
        
        /// <summary>
        /// Forwards fourteen search inputs in declaration order. The nullable DateTime and nullable
        /// FolderSearchType values travel as null when the caller leaves them unset, and the
        /// wrapper adds no defaults of its own.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            // Several neighbouring parameters share a type (searchDescription and excludeHidden
            // are both bool, createdBefore and createdAfter are both DateTime?). Swapping two of
            // them here would compile yet send the wrong values, so this order must track the
            // Begin signature one for one.
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndSearchEntities(_result);
        }
        
        /// <summary>
        /// Same fourteen inputs as SearchEntities plus an int desiredResultCount. The reply type is
        /// PlatformEntityData[] instead of EntityHeaderData[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            // desiredResultCount is the last real argument, placed just before the null callback
            // and null state. The int is sent as given, with no range check on the client.
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndSearchPlatformEntity(_result);
        }
        
        /// <summary>
        /// Forwards a SystemFolder enum value and returns the single string the service replies
        /// with.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetSystemFolderID(_result);
        }
        
        /// <summary>
        /// The actionTypes array is forwarded by reference into the request as given. A null array
        /// is passed along rather than replaced.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetFolderViewData(_result);
        }
        
        /// <summary>
        /// Returns one EntityHeaderData for an id through a single blocking round trip.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetEntityByID(_result);
        }
        
        /// <summary>
        /// Sends an array of ids in one request rather than one call per id. The reply array comes
        /// straight from EndGetEntitiesEnsuringPermission.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetEntitiesEnsuringPermission(_result);
        }
        
        /// <summary>
        /// Forwards folder id, type filter and an int desiredCount, and returns one
        /// EntitySearchReturn object rather than a bare array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetEntitiesForFolder(_result);
        }
        
        /// <summary>
        /// Extends the folder query with an ElementType[] filter placed between the type filter and
        /// desiredCount, matching the Begin parameter order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetElementRegistrationEntitiesForFolder(_result);
        }
        
        /// <summary>
        /// The reply is typed object[], so callers must cast each element themselves. The wrapper
        /// does no conversion.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetTypeEntities(_result);
        }
        
        /// <summary>
        /// The bool comes from the End call of this operation. A fault thrown there means no bool
        /// is returned at all.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndHasSubFoldersInTree(_result);
        }

        /// <summary>
        /// Sends a single string name and returns a BaseActionType as replied.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetActionByUniqueName(_result);
        }
        
        /// <summary>
        /// Takes only the user context, so Begin receives one argument followed by null and null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetMyRecentFolders(_result);
        }

        /// <summary>
        /// The first parameter is named context here, but it is forwarded the same way as
        /// userContext elsewhere. Name, description, parent folder id and the ApplicationStoreData
        /// object are sent in that order.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData data) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndCreate(_result);
        }

        /// <summary>
        /// Returns the ApplicationStoreData the service sends for the given folder entity id.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndFetchData(_result);
        }
        
        /// <summary>
        /// Returns nothing, yet still calls End. Without that call the method would return before
        /// the delete finished, and any fault would never reach the caller.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            // The IAsyncResult is kept only to hand to End on the next line, which blocks until
            // the operation completes.
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndDeleteFolderWithData(_result);
        }
        
        /// <summary>
        /// A void wrapper that forwards the folder id and the data object. As with the other void
        /// wrappers, the End call exists to wait for completion and to rethrow failures.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData data) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndSaveFolderWithData(_result);
        }

        /// <summary>
        /// Forwards the data object alone, with no folder or name arguments, and returns the string
        /// from EndCreateAppStoreItem.
        /// </summary>
        public virtual string CreateAppStoreItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData appStoreData) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginCreateAppStoreItem(userContext, appStoreData, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndCreateAppStoreItem(_result);
        }

        /// <summary>
        /// The user context parameter is named abstractUserContext here; it is still the sole
        /// argument sent.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData[] GetAllApplicationStoreItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext abstractUserContext) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllApplicationStoreItems(abstractUserContext, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllApplicationStoreItems(_result);
        }
        
        /// <summary>
        /// Looks up one ApplicationStoreData by the given id string.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData GetApplicationStoreItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetApplicationStoreItemById(userContext, applicationId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetApplicationStoreItemById(_result);
        }
        
        /// <summary>
        /// Same shape as GetApplicationStoreItemById, but sends a name string to a different
        /// operation.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData GetApplicationStoreItemByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationName) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetApplicationStoreItemByName(userContext, applicationName, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetApplicationStoreItemByName(_result);
        }
        
        /// <summary>
        /// Returns the FileData object from the reply. The wrapper does not inspect or cache it.
        /// </summary>
        public virtual TorveNor.Data.DataTypes.FileData GetIconData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetIconData(userContext, applicationId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetIconData(_result);
        }
        
        /// <summary>
        /// A void wrapper. The TitleDescriptionAndFile value is passed as the third argument, and
        /// End confirms completion or throws.
        /// </summary>
        public virtual void AddIconFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginAddIconFile(userContext, entityId, file, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndAddIconFile(_result);
        }
        
        /// <summary>
        /// Sends only the user context and application id. The blocking End call is its only
        /// result.
        /// </summary>
        public virtual void DeleteItemIcon(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginDeleteItemIcon(userContext, applicationId, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndDeleteItemIcon(_result);
        }

        /// <summary>
        /// Returns ApplicationStoreDataResult[], which is a different element type from the
        /// ApplicationStoreData[] returned by GetAllApplicationStoreItems.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreDataResult[] GetAllApplicationStoreItemsWithIcons(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllApplicationStoreItemsWithIcons(userContext, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllApplicationStoreItemsWithIcons(_result);
        }
        
        /// <summary>
        /// Forwards a folder id and returns ApplicationStoreDocumentData[].
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreDocumentData[] GetAllDocumentsByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllDocumentsByApplicationFolderId(userContext, folderId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllDocumentsByApplicationFolderId(_result);
        }
        
        /// <summary>
        /// Same inputs as GetAllDocumentsByApplicationFolderId, but the reply is
        /// KnowledgeBaseResult[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[] GetAllArticlesByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetAllArticlesByApplicationFolderId(userContext, folderId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetAllArticlesByApplicationFolderId(_result);
        }
        
        /// <summary>
        /// A void wrapper forwarding three strings after the context, in the order fromAddress,
        /// applicationName, comments. All are strings, so their order is enforced only by position.
        /// </summary>
        public virtual void SendRequestDemoEmail(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string fromAddress, string applicationName, string comments) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginSendRequestDemoEmail(userContext, fromAddress, applicationName, comments, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndSendRequestDemoEmail(_result);
        }
        
        /// <summary>
        /// Takes only the user context and returns the string[] reply.
        /// </summary>
        public virtual string[] GetSalesGroupEmails(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginGetSalesGroupEmails(userContext, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndGetSalesGroupEmails(_result);
        }
        
        /// <summary>
        /// A void wrapper that forwards a module id.
        /// </summary>
        public virtual void DeleteHostingModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId) {
            // The last client wrapper. Begin and End run back to back as in all the others, so the
            // call blocks until the service replies or fails.
            System.IAsyncResult _result = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).BeginDeleteHostingModule(userContext, moduleId, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(this)).EndDeleteHostingModule(_result);
        }
        
        private partial class ApplicationStoreServiceClientChannel : System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService>.ChannelBase<Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService>, Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService {
            
            /// <summary>
            /// Passes the owning ClientBase to ChannelBase, which ties this channel's
            /// BeginInvoke/EndInvoke calls to that client's endpoint and channel factory.
            /// </summary>
            public ApplicationStoreServiceClientChannel(System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Each Begin method here packs its inputs into an object[] whose length equals the
            /// number of operation parameters. It then calls BeginInvoke with the operation name,
            /// so the array index order must follow the contract's parameter order.
            /// </summary>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                // The length is 2 for two inputs. Writing to _args[2] on this array would throw
                // IndexOutOfRangeException before anything is sent.
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                // The string must match the contract's operation name, and a misspelt name fails
                // at invocation time, not at compile time. The caller's callback and state pass
                // through unchanged.
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The empty _args array is the slot for out or ref values, and this operation has
            /// none. The object from EndInvoke is cast to SessionUserContext, and a reply of
            /// another type would throw InvalidCastException.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                // Zero length because nothing comes back besides the return value.
                object[] _args = new object[0];
                // End must receive the IAsyncResult produced by the matching Begin for the same
                // operation name.
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same two-argument packing as BeginGetSessionUserContext, but it names the
            /// GetPasswordUserContext operation. The password travels as an ordinary positional
            /// argument.
            /// </summary>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to PasswordCredentialsUserContext, which is a different return type
            /// from the session variant.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no operation inputs, so the array has length 0 and only the callback and state
            /// reach BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                // Sending a zero-length array, rather than null, keeps the argument list well
                // formed when there are no parameters.
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the EndInvoke result to GuestUserContext. A null reply passes through as null,
            /// because casting null to a reference type succeeds.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }

            /// <summary>
            /// The user context goes in index 0, followed by the id. This is the same pattern as
            /// the folder operations below.
            /// </summary>
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool. A null reply would make the unboxing throw
            /// NullReferenceException instead of returning false.
            /// </summary>
            public bool EndExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The unbox must be to exactly bool, since an unboxing conversion does not widen
                // or convert between value types.
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs userContext and folderID, in that order, for the GetByFolderID operation.
            /// </summary>
            public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Folder[]. An empty array or null from the service reaches the
            /// caller unchanged.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two-argument packing for GetByID, laid out the same way as BeginExists but with a
            /// different operation name.
            /// </summary>
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to a single Folder rather than an array, which differs from EndGetByFolderID.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only the user context, so the array length is 1.
            /// </summary>
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                // Index 0 holds the context. No other slots exist to fill.
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the Folder[] from the GetAll reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The Folder entity object goes in index 1, and its contents are serialized as part of
            /// the request.
            /// </summary>
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns void, so the EndInvoke result is ignored. The call still blocks until
            /// completion and rethrows any fault.
            /// </summary>
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The return value of EndInvoke is discarded because Save has no result to return.
                base.EndInvoke("Save", _args, result);
            }
            
            /// <summary>
            /// Packs userContext and id for the Delete operation.
            /// </summary>
            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like EndSave, this exists only to wait for completion and to surface failures.
            /// </summary>
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }
            
            /// <summary>
            /// Three inputs: the context, the search text and a QueryMatchType value. The enum is
            /// boxed into index 2.
            /// </summary>
            public System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                // Length 3 holds indices 0 to 2, one slot for each operation parameter before
                // callback and state.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = matchType;
                System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the Search reply to Folder[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs only the user context into a one-element array and starts the
            /// GetMyRecentFoldersForTree operation. The IAsyncResult returned is what a matching
            /// End call would need.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
#pragma warning restore 1591
