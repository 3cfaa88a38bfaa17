/*
 * Exposes the contract service's operations as blocking calls and holds the channel that sends
 * them. Each public method of the outer class calls the operation's Begin member through the
 * IContractService interface, with no callback and no state. It then passes the returned
 * IAsyncResult straight to the matching End member, so the caller's thread waits for the reply and
 * receives either the result or whatever the End call raises. The nested channel class is the
 * transport side. Its Begin methods pack their arguments into an object array in parameter order
 * and pass it, with the operation's name, to the base BeginInvoke. Its End methods give the same
 * name to EndInvoke and cast the reply to the declared type.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// The main client class.
    /// </summary>
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService
    {
        /// <summary>
        /// Gets the user ids of the users that have access to the folder with the specified permission
        /// </summary>
        /// <param name="folderId">The ID of the folder.</param>
        /// <param name="permission">Fetch all users that have the specified permission to access the folder.</param>
        /// <returns>An array of the user ids</returns>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Null for both callback and state means nothing is notified when the call completes.
            // The reply is collected only by the End call that follows, which waits until the
            // reply arrives.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            // End must receive the IAsyncResult returned by the Begin call for the same operation.
            // If the remote call fails, the failure surfaces here rather than at Begin.
            return ((IContractService)(this)).EndGetAllUsersIDsWithAccess(inValue);
        }
        
        /// <summary>
        /// Gets the users that have access to the folder with the specified permission
        /// </summary>
        /// <param name="folderId">The ID of the folder.</param>
        /// <param name="permission">Fetch all users that have the specified permission to access the folder.</param>
        /// <returns>An array of the users</returns>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Uses the same Begin/End pairing and the same three arguments as
            // GetAllUsersIDsWithAccess, but invokes a different operation and returns Account
            // objects instead of id strings.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersWithAccess(inValue);
        }
        
        /// <summary>
        /// Gets the user ids of the users that have access to the folder with the specified permission
        /// </summary>
        /// <param name="folderId">The ID of the folder.</param>
        /// <param name="permission">Fetch all users that have the specified permission to access the folder.</param>
        /// <returns>An array of the user ids</returns>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Sends the same arguments as GetAllEffectiveUsersWithAccess, but this operation
            // returns string ids rather than Account objects.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersIDsWithAccess(inValue);
        }
        
        /// <summary>
        /// Gets the users with at least READ permission.
        /// </summary>
        /// <returns>An array of Accounts</returns>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // No permission argument travels with this call, only the context and folder id, so
            // any permission level applied is chosen by the service, not here.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsers(inValue);
        }
        
        /// <summary>
        /// Gets the users ids with at least READ permission.
        /// </summary>
        /// <returns>An array of user ids</returns>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // The id-returning counterpart of GetAllEffectiveUsers: it sends the same two
            // arguments to a separately named operation.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersIDs(inValue);
        }
        
        /// <summary>
        /// Gets the groups that have access to the folder with the specified permission
        /// </summary>
        /// <param name="folderId">The ID of the folder.</param>
        /// <param name="permission">Fetch all groups that have the specified permission to access the folder.</param>
        /// <returns>An array of the groups</returns>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // The group variant of the with-access lookups. The context, folder id and permission
            // are forwarded unchanged and in that order, and the reply is Group objects.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndGetAllGroupsWithAccess(inValue);
        }
        
        /// <summary>
        /// Gets the group ids of the groups that have access to the folder with the specified permission
        /// </summary>
        /// <param name="folderId">The ID of the folder.</param>
        /// <param name="permission">Fetch all groups that have the specified permission to access the folder.</param>
        /// <returns>An array of the group ids</returns>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Same arguments as GetAllGroupsWithAccess; only the invoked operation and the
            // string[] return type differ.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndGetAllGroupsIDsWithAccess(inValue);
        }
        
        /// <summary>
        /// Gets the groups with at least READ permission.
        /// </summary>
        /// <returns>An array of Groups</returns>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Like GetAllEffectiveUsers for users, this sends only context and folder id, with no
            // permission value.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllGroups(inValue);
        }
        
        /// <summary>
        /// Gets the group ids of the groups with at least READ permission.
        /// </summary>
        /// <returns>An array of group ids</returns>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Returns the ids for the same two-argument request that GetAllGroups answers with
            // Group objects.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllGroupsIDs(inValue);
        }
        
        /// <summary>
        /// Gets the users directly assigned to the folder.
        /// </summary>
        /// <returns>An array of Accounts</returns>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Sends the same context and folder id as GetAllEffectiveUsers, but invokes a
            // different operation, so the two can return different sets.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllUsers(inValue);
        }
        
        /// <summary>
        /// Gets the user ids of the users directly assigned to the folder.
        /// </summary>
        /// <param name="folderId">The ID of the folder.</param>
        /// <returns>An array of the user ids</returns>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Id-only form of GetAllUsers. The folder id is forwarded exactly as given; this
            // client does not check it for null or empty.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetAllUsersIDs(inValue);
        }
        
        /// <summary>
        /// The ByPath methods from here on mirror the folder-id methods above but send a path
        /// string in that argument's place. The path is forwarded unchanged, with no parsing or
        /// validation on the client. This one returns a single FolderPermission for one account at
        /// that path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IContractService)(this)).EndGetAccountPermissionByPath(inValue);
        }
        
        /// <summary>
        /// Takes the same path and accountId as GetAccountPermissionByPath but calls a separately
        /// named operation, so the two replies are computed by different server operations.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IContractService)(this)).EndGetAccountEffectivePermissionByPath(inValue);
        }
        
        /// <summary>
        /// Group counterpart of GetAccountPermissionByPath: the third argument is a group id rather
        /// than an account id, forwarded in the same position.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((IContractService)(this)).EndGetGroupPermissionByPath(inValue);
        }
        
        /// <summary>
        /// Pairs with GetGroupPermissionByPath the same way GetAccountEffectivePermissionByPath
        /// pairs with GetAccountPermissionByPath: same arguments, different operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((IContractService)(this)).EndGetGroupEffectivePermissionByPath(inValue);
        }
        
        /// <summary>
        /// Path-based version of the user lookup with a permission filter. Path and permission are
        /// sent in that order after the context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllUsersWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Returns only ids for the same path and permission request as
        /// GetAllUsersWithAccessByPath.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllUsersIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Sends the same three arguments as GetAllUsersWithAccessByPath to the effective-users
        /// operation and returns Account objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Id-returning form of GetAllEffectiveUsersWithAccessByPath.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Carries no permission argument, like its folder-id counterpart GetAllEffectiveUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersByPath(inValue);
        }
        
        /// <summary>
        /// Returns the ids for the request that GetAllEffectiveUsersByPath answers with Account
        /// objects.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllEffectiveUsersIDsByPath(inValue);
        }
        
        /// <summary>
        /// Group lookup by path with a permission filter, forwarded unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllGroupsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Id-returning form of GetAllGroupsWithAccessByPath.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IContractService)(this)).EndGetAllGroupsIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Sends only the context and path; the reply is Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllGroupsByPath(inValue);
        }
        
        /// <summary>
        /// Returns the ids for the two-argument path request that GetAllGroupsByPath answers.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllGroupsIDsByPath(inValue);
        }
        
        /// <summary>
        /// Path-based form of GetAllUsers, with the same two-argument shape.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllUsersByPath(inValue);
        }
        
        /// <summary>
        /// Id-returning form of GetAllUsersByPath.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetAllUsersIDsByPath(inValue);
        }
        
        /// <summary>
        /// Search the ORMapper DataModelBases by text
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
        {
            // Forwards all fourteen filters to BeginSearchEntities in declaration order. The
            // nullable dates and folderSearchType are passed as they are, so a null reaches the
            // service as null instead of being replaced with a default here. Several neighbouring
            // arguments share a type (four DateTime? values, two bools after the dates), so
            // reordering them would still compile but swap their meaning.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((IContractService)(this)).EndSearchEntities(inValue);
        }
        
        /// <summary>
        /// The systemFolder value is passed straight through; the id string returned comes from the
        /// service, not from any mapping in this client.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((IContractService)(this)).EndGetSystemFolderID(inValue);
        }
        
        /// <summary>
        /// actionTypes travels as an array with the folder id. The client does not inspect or copy
        /// the array before handing it to the Begin call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((IContractService)(this)).EndGetFolderViewData(inValue);
        }
        
        /// <summary>
        /// Returns a single EntityHeaderData for one id. GetEntitiesEnsuringPermission below takes
        /// an array of ids instead.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((IContractService)(this)).EndGetEntityByID(inValue);
        }
        
        /// <summary>
        /// The whole id array goes in one remote call, not one call per id.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((IContractService)(this)).EndGetEntitiesEnsuringPermission(inValue);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
        {
            // desiredCount is sent unchanged; the client applies no limit or check to it, so zero
            // or a negative value reaches the service as given.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((IContractService)(this)).EndGetEntitiesForFolder(inValue);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
        {
            // Same shape as GetEntitiesForFolder plus an elementTypes array, which is placed
            // between types and desiredCount in the argument order.
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((IContractService)(this)).EndGetElementRegistrationEntitiesForFolder(inValue);
        }
        
        /// <summary>
        /// The reply is typed object[], so callers must cast each element themselves to use it.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((IContractService)(this)).EndGetTypeEntities(inValue);
        }
        
        /// <summary>
        /// Returns a bool computed by the service for the given folder id; no folder data comes
        /// back.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((IContractService)(this)).EndHasSubFoldersInTree(inValue);
        }
        
        /// <summary>
        /// The action is looked up by its unique name string. The reply is a BaseActionType, which
        /// the caller may need to cast to a more specific action type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((IContractService)(this)).EndGetActionByUniqueName(inValue);
        }
        
        /// <summary>
        /// Only the user context is sent, so the result depends on the context's identity rather
        /// than on any folder argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((IContractService)(this)).EndGetMyRecentFolders(inValue);
        }
        
        /// <summary>
        /// Takes the same context-only request as GetMyRecentFolders, but the reply is
        /// FolderForTree items rather than Folder items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((IContractService)(this)).EndGetMyRecentFoldersForTree(inValue);
        }
        
        /// <summary>
        /// Even with no return value the End call is required. It waits for completion and is where
        /// a failed add surfaces; without it the method would return as soon as the request was
        /// started.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((IContractService)(this)).EndAddFolderToFavorites(inValue);
        }
        
        /// <summary>
        /// Mirrors AddFolderToFavorites: a void wrapper that still calls End so the caller waits
        /// and sees any fault.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((IContractService)(this)).EndRemoveFolderFromFavorites(inValue);
        }
        
        /// <summary>
        /// Returns a bool for the given folder; it shares its argument shape with the add and
        /// remove calls above.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((IContractService)(this)).EndFolderInFavorites(inValue);
        }
        
        /// <summary>
        /// Context-only request, like GetMyRecentFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult inValue = ((IContractService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((IContractService)(this)).EndGetMyFavorites(inValue);
        }

        /// <summary>
        /// From here the cast spells out the interface with its full namespace. Because unqualified
        /// lookup inside this namespace finds the same interface, it is the same IContractService
        /// as above. The method returns the string produced by EndCreate after sending name,
        /// description, parent folder id and the Contract data.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Contract data)
        {
            System.IAsyncResult inValue = ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).EndCreate(inValue);
        }
        
        /// <summary>
        /// Returns the Contract stored for the given folder entity id, as produced by EndFetchData.
        /// </summary>
        public virtual Contract FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
        {
            System.IAsyncResult inValue = ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).EndFetchData(inValue);
        }
        
        /// <summary>
        /// Void wrapper: End is called only to wait for the delete to finish and to surface any
        /// fault.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
        {
            System.IAsyncResult inValue = ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).EndDeleteFolderWithData(inValue);
        }
        
        /// <summary>
        /// The Contract is sent with the folder entity id; the call returns only after
        /// EndSaveFolderWithData completes.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Contract data)
        {
            System.IAsyncResult inValue = ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).EndSaveFolderWithData(inValue);
        }
        
        /// <summary>
        /// The account email and password are forwarded as plain string arguments alongside the
        /// contract, and the method returns the string from EndCreateContract.
        /// </summary>
        public virtual string CreateContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string accountEmail, string accountPassword, Contract contract)
        {
            System.IAsyncResult inValue = ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).BeginCreateContract(userContext, parentFolderId, accountEmail, accountPassword, contract, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).EndCreateContract(inValue);
        }
        
        /// <summary>
        /// The company string is the only lookup key sent with the context.
        /// </summary>
        public virtual Contract GetContractByCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string company)
        {
            System.IAsyncResult inValue = ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).BeginGetContractByCompany(userContext, company, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IContractService)(this)).EndGetContractByCompany(inValue);
        }
        
        private partial class ContractServiceClientChannel : System.ServiceModel.ClientBase<IContractService>.ChannelBase<IContractService>, IContractService
        {
            /// <summary>
            /// Hands the owning client to ChannelBase, which the BeginInvoke and EndInvoke calls
            /// below use to send each operation.
            /// </summary>
            public ContractServiceClientChannel(System.ServiceModel.ClientBase<IContractService> client) : 
                    base(client)
            {
            }
            /// <summary>
            /// Get the user context for the valid credentials
            /// </summary>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState)
            {
                // The array length matches the operation's two in-parameters, and slots follow
                // parameter order: index 0 holds userId and index 1 holds password. Swapping them
                // would still compile because both are strings.
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                // The operation name string must match the one used in EndGetSessionUserContext
                // and the service's operation name, or the two halves will not refer to the same
                // call.
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Get the user context for the valid credentials
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result)
            {
                // EndInvoke receives an empty array because there are no out or ref parameters to
                // fill. The returned object is cast to SessionUserContext, so a reply of another
                // type throws InvalidCastException.
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Get the user context for the valid credentials
            /// </summary>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState)
            {
                // Same two-slot layout as BeginGetSessionUserContext, but sent under a different
                // operation name.
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Get the user context for the valid credentials
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result)
            {
                // The reply is cast to PasswordCredentialsUserContext rather than
                // SessionUserContext, which is the only difference in shape from
                // EndGetSessionUserContext.
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Gets the guest user context
            /// </summary>
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState)
            {
                // A zero-length array because this operation takes no parameters besides the
                // callback and state, which are passed separately.
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Gets the guest user context
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result)
            {
                // Cast to GuestUserContext; the name here must match the one passed in
                // BeginGetGuestUserContext.
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Checks if the entity with the supplied id exists
            /// </summary>
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                // The context always occupies index 0 in the operations that take one, with the
                // entity id after it.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Checks if the entity with the supplied id exists
            /// </summary>
            public bool EndExists(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The reply is unboxed to bool, so the service must return a boolean value for
                // this operation.
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches the folders with the supplied folder id from the underlying datastore
            /// </summary>
            /// <param name="folderID">The id of the folder</param>
            public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
            {
                // folderID goes in slot 1 after the context.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Fetches the folders with the supplied folder id from the underlying datastore
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result)
            {
                // Although the parameter is a single folder id, the reply is cast to a Folder
                // array.
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches an entity from the underlying datastore
            /// </summary>
            /// <param name="id">The unique id of the entity</param>
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                // Two-slot layout: context then id.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Fetches an entity from the underlying datastore
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result)
            {
                // Unlike EndGetByFolderID, the reply is cast to a single Folder.
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Gets all entities from the underlying datastore
            /// </summary>
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                // Only the context is sent, so the array holds one slot.
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Gets all entities from the underlying datastore
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result)
            {
                // The reply is cast to a Folder array.
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves the entity to the underlying datastore
            /// </summary>
            /// <param name="entity">The object to save</param>
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState)
            {
                // The Folder instance itself is placed in slot 1 and sent as an argument.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Saves the entity to the underlying datastore
            /// </summary>
            public void EndSave(System.IAsyncResult result)
            {
                // No result is read: EndInvoke's return value is discarded because Save has none.
                // The call still completes the operation and raises any fault.
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }
            
            /// <summary>
            /// Deletes the entity from the underlying datastore
            /// </summary>
            /// <param name="id">The id of the entity to be deleted</param>
            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                // Same context-and-id layout as BeginGetByID, under the Delete operation name.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Deletes the entity from the underlying datastore
            /// </summary>
            public void EndDelete(System.IAsyncResult result)
            {
                // Void End: it only completes the call and surfaces any fault.
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }
            
            /// <summary>
            /// Packs three slots: context, search text and match type. The QueryMatchType value is
            /// boxed into the object array.
            /// </summary>
            public System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = matchType;
                System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to a Folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Context-only request for the favorites, whose reply is FolderForTree items.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavoritesForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to FolderForTree[], the same element type as
            /// GetMyRecentFoldersForTree.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyFavoritesForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Context-only request whose reply is a bool.
            /// </summary>
            public System.IAsyncResult BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("RecentIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool, as in EndExists.
            /// </summary>
            public bool EndRecentIsEmpty(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RecentIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same context-only shape as BeginRecentIsEmpty, under a different operation name.
            /// </summary>
            public System.IAsyncResult BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("FavoritesIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool.
            /// </summary>
            public bool EndFavoritesIsEmpty(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FavoritesIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots in fixed order: context, entityTypeName, entityId, folderId. The last
            /// three are all strings, so a wrong order would compile but move the wrong entity or
            /// target the wrong folder.
            /// </summary>
            public System.IAsyncResult BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = entityTypeName;
                _args[2] = entityId;
                _args[3] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("MoveToFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void End: it waits for the move and raises any fault.
            /// </summary>
            public void EndMoveToFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("MoveToFolder", _args, result);
            }
            
            /// <summary>
            /// Sends only the context and the folder id.
            /// </summary>
            public System.IAsyncResult BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("EnablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Enables permission inheritance of the folder with the supplied id.
            /// </summary>
            public void EndEnablePermissionInheritance(System.IAsyncResult result)
            {
                // EndInvoke's return is ignored; the call exists to complete the operation and
                // surface errors.
                object[] _args = new object[0];
                base.EndInvoke("EnablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Disables permission inheritance and copies all effective permissions down to the folder with the supplied
            /// id.
            /// </summary>
            /// <param name="folderId">The id of the folder that will have its permission inheritance disabled.</param>
            public System.IAsyncResult BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {
                // Same two-slot layout as BeginEnablePermissionInheritance; only the operation
                // name differs.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("DisablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
