/*
 * Exposes the asynchronous Begin/End operations of IAssetService by handing every argument
 * unchanged to the channel that System.ServiceModel.ClientBase<IAssetService> provides as
 * base.Channel, and returning whatever that channel returns. No method adds logic, state, defaults
 * or validation of its own. Each Begin call returns the channel's IAsyncResult, and the caller
 * passes that same object to the matching End call to collect the outcome. Because every member is
 * an explicit interface implementation, it can be reached only through an IAssetService reference,
 * not through an AssetServiceWCFClient variable. The operations cover folder permission queries by
 * folder id and by path, entity searches and lookups, folder data create, fetch, save and delete,
 * and status and computer type lookups.
 */
namespace Decisions.TaskTracking.Service.Asset
{
    public partial class AssetServiceWCFClient : System.ServiceModel.ClientBase<IAssetService>, IAssetService
    {
        /// <summary>
        /// Completes an account effective-permission request by giving the IAsyncResult to the
        /// channel's End method. The argument must be the object that the matching Begin on this
        /// same channel returned. In the usual Begin/End pattern, this call waits if the operation
        /// has not yet finished.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IAssetService.EndGetAccountEffectivePermission(System.IAsyncResult result)
        {
            // Any fault or communication error from the remote call surfaces from this End call
            // rather than from the Begin call. Error handling therefore belongs around the End
            // side of each pair.
            return base.Channel.EndGetAccountEffectivePermission(result);
        }

        /// <summary>
        /// Like every Begin method here, it forwards callback and asyncState untouched. In the
        /// Begin/End pattern, the channel invokes callback on completion and exposes asyncState as
        /// the IAsyncResult's AsyncState, so a caller can carry its own context through. Nothing is
        /// checked here, so a null userContext, folderId or groupId reaches the channel as given.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }

        /// <summary>
        /// Returns the FolderPermission value produced by the channel for the group request started
        /// with BeginGetGroupPermission. No mapping or default is applied.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IAssetService.EndGetGroupPermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupPermission(result);
        }

        /// <summary>
        /// Takes the same three identifiers as BeginGetGroupPermission but calls a separate service
        /// operation. Which of the two a caller wants is decided by the caller, since this client
        /// does not relate or combine them.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }

        /// <summary>
        /// Pairs only with BeginGetGroupEffectivePermission. Passing an IAsyncResult from a
        /// different Begin method mismatches the operation the channel started.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IAssetService.EndGetGroupEffectivePermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }

        /// <summary>
        /// The permission argument is a FolderPermission passed through as given. How the service
        /// matches accounts against it is decided by the service, not by this client.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// Returns the Account array exactly as the channel yields it. No null-to-empty conversion
        /// happens here, so code that iterates the result must cope with whatever the channel
        /// returns.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IAssetService.EndGetAllUsersWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }

        /// <summary>
        /// Takes the same arguments as BeginGetAllUsersWithAccess but asks for identifiers only.
        /// The matching End call returns a string array instead of Account objects, which suits
        /// callers that need only ids.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// Yields the string array from the channel for the request begun by
        /// BeginGetAllUsersIDsWithAccess.
        /// </summary>
        string[] IAssetService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }

        /// <summary>
        /// This is the "effective" counterpart of BeginGetAllUsersWithAccess and has an identical
        /// parameter list, so only the method name separates the two service operations. Choosing
        /// the wrong one still compiles and runs.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// Returns Account objects for the effective-users-with-access request. The result type
        /// matches EndGetAllUsersWithAccess.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IAssetService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }

        /// <summary>
        /// Follows the same shape as BeginGetAllEffectiveUsersWithAccess, but its End returns
        /// identifiers rather than Account objects.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// Completes the identifier-only effective-users-with-access request and returns the
        /// channel's string array.
        /// </summary>
        string[] IAssetService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }

        /// <summary>
        /// Unlike the WithAccess variants, it has no permission argument. Only the user context and
        /// folder id are sent.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns the Account array for the effective-users request started without a permission
        /// filter argument.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IAssetService.EndGetAllEffectiveUsers(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }

        /// <summary>
        /// Works as the id-only form of BeginGetAllEffectiveUsers, with the same two inputs.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAllEffectiveUsersIDs and passes through the channel's string array.
        /// </summary>
        string[] IAssetService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }

        /// <summary>
        /// Mirrors BeginGetAllUsersWithAccess for groups. It takes the same userContext, folderId
        /// and permission arguments, but its End call returns Group objects instead of Account
        /// objects.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// Returns a Group array, unlike the user queries above that return Account arrays.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IAssetService.EndGetAllGroupsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }

        /// <summary>
        /// Works as the id-only group counterpart of BeginGetAllGroupsWithAccess. Its End call
        /// returns strings.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// Completes the group-id-with-access request and returns the string array unchanged.
        /// </summary>
        string[] IAssetService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }

        /// <summary>
        /// Sends no permission argument, only the context and folder id, which mirrors
        /// BeginGetAllUsers for groups.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns the Group array that the channel produced for BeginGetAllGroups.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IAssetService.EndGetAllGroups(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroups(result);
        }

        /// <summary>
        /// Works as the id-only form of BeginGetAllGroups.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAllGroupsIDs and returns the channel's string array.
        /// </summary>
        string[] IAssetService.EndGetAllGroupsIDs(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDs(result);
        }

        /// <summary>
        /// Takes the folder id and context only. Its End call returns Account objects, while
        /// BeginGetAllUsersIDs below returns ids for the same inputs.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns the channel's Account array for BeginGetAllUsers.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IAssetService.EndGetAllUsers(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsers(result);
        }

        /// <summary>
        /// Works as the id-only counterpart of BeginGetAllUsers.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAllUsersIDs and returns the channel's string array.
        /// </summary>
        string[] IAssetService.EndGetAllUsersIDs(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDs(result);
        }

        /// <summary>
        /// From here, each ByPath method matches the folder-id method of the same name, except that
        /// a path string takes the folderId's place. The path is sent unchanged, and no separator,
        /// case or trailing-slash normalisation happens in this client.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }

        /// <summary>
        /// Returns the FolderPermission for the path-based account request. The result type matches
        /// the id-based EndGetAccountEffectivePermission family.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IAssetService.EndGetAccountPermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }

        /// <summary>
        /// Works as the path-based twin of the account effective-permission request, with the same
        /// accountId and context arguments.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAccountEffectivePermissionByPath and returns the channel's
        /// FolderPermission.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IAssetService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }

        /// <summary>
        /// Works as the path-based form of BeginGetGroupPermission. The groupId is forwarded
        /// unchanged.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }

        /// <summary>
        /// Returns the FolderPermission the channel gives for the path-based group request.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IAssetService.EndGetGroupPermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }

        /// <summary>
        /// Works as the path-based form of BeginGetGroupEffectivePermission.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetGroupEffectivePermissionByPath and passes the FolderPermission
        /// through.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IAssetService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }

        /// <summary>
        /// Works as the path-based form of BeginGetAllUsersWithAccess. The path and permission go
        /// to the channel as given.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        /// <summary>
        /// Returns the channel's Account array for the path-based users-with-access request.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IAssetService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }

        /// <summary>
        /// Works as the id-only, path-based users-with-access request.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAllUsersIDsWithAccessByPath and returns the string array unchanged.
        /// </summary>
        string[] IAssetService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }

        /// <summary>
        /// Works as the path-based form of BeginGetAllEffectiveUsersWithAccess, with an identical
        /// permission argument.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        /// <summary>
        /// Returns the Account array for the path-based effective-users-with-access request.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IAssetService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }

        /// <summary>
        /// Works as the id-only, path-based effective-users-with-access request.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAllEffectiveUsersIDsWithAccessByPath and returns the channel's
        /// strings.
        /// </summary>
        string[] IAssetService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }

        /// <summary>
        /// Works as the path-based form of BeginGetAllEffectiveUsers, with no permission argument.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }

        /// <summary>
        /// Returns the channel's Account array for BeginGetAllEffectiveUsersByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IAssetService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }

        /// <summary>
        /// Works as the id-only, path-based effective-users request.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAllEffectiveUsersIDsByPath and returns the string array unchanged.
        /// </summary>
        string[] IAssetService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }

        /// <summary>
        /// Works as the path-based form of BeginGetAllGroupsWithAccess. Its End call returns Group
        /// objects.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        /// <summary>
        /// Returns the Group array for the path-based groups-with-access request.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IAssetService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }

        /// <summary>
        /// Works as the id-only, path-based groups-with-access request.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAllGroupsIDsWithAccessByPath and returns the channel's strings.
        /// </summary>
        string[] IAssetService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }

        /// <summary>
        /// Works as the path-based form of BeginGetAllGroups.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }

        /// <summary>
        /// Returns the Group array the channel gives for BeginGetAllGroupsByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IAssetService.EndGetAllGroupsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsByPath(result);
        }

        /// <summary>
        /// Works as the id-only, path-based form of BeginGetAllGroups.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAllGroupsIDsByPath and returns the string array unchanged.
        /// </summary>
        string[] IAssetService.EndGetAllGroupsIDsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }

        /// <summary>
        /// Works as the path-based form of BeginGetAllUsers, with its End call returning Account
        /// objects.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }

        /// <summary>
        /// Returns the channel's Account array for BeginGetAllUsersByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IAssetService.EndGetAllUsersByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersByPath(result);
        }

        /// <summary>
        /// Works as the id-only, path-based form of BeginGetAllUsers.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAllUsersIDsByPath and returns the string array unchanged.
        /// </summary>
        string[] IAssetService.EndGetAllUsersIDsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }

        /// <summary>
        /// Forwards fourteen search arguments plus the callback and state positionally, in the
        /// declared order. Several neighbours share a type: two adjacent bools, then two DateTime?
        /// values, and later two more of each. Because of this, a swapped pair still compiles and
        /// reaches the service with altered meaning. Nullable filters and folderSearchType are sent
        /// as null when unset, because the client substitutes no defaults.
        /// </summary>
        System.IAsyncResult IAssetService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }

        /// <summary>
        /// Returns the EntityHeaderData array for the search begun by BeginSearchEntities, exactly
        /// as the channel produced it.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IAssetService.EndSearchEntities(System.IAsyncResult result)
        {
            return base.Channel.EndSearchEntities(result);
        }

        /// <summary>
        /// Takes the same search arguments as BeginSearchEntities, in the same order, plus
        /// desiredResultCount placed just before the callback. The count is forwarded unchecked, so
        /// zero or a negative value reaches the service as is.
        /// </summary>
        System.IAsyncResult IAssetService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }

        /// <summary>
        /// Returns PlatformEntityData objects rather than the EntityHeaderData that
        /// EndSearchEntities returns. The two searches therefore cannot share result-handling code
        /// without conversion.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] IAssetService.EndSearchPlatformEntity(System.IAsyncResult result)
        {
            return base.Channel.EndSearchPlatformEntity(result);
        }

        /// <summary>
        /// The systemFolder value is forwarded as given, and its End call returns a single string.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetSystemFolderID and returns the channel's string as is.
        /// </summary>
        string IAssetService.EndGetSystemFolderID(System.IAsyncResult result)
        {
            return base.Channel.EndGetSystemFolderID(result);
        }

        /// <summary>
        /// The actionTypes array is sent along with the folder id. The client neither copies nor
        /// filters it.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }

        /// <summary>
        /// Returns the FolderViewData object the channel built for the requested folder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData IAssetService.EndGetFolderViewData(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderViewData(result);
        }

        /// <summary>
        /// Looks up a single entity by its id string. Its End call returns one EntityHeaderData
        /// rather than an array.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetEntityByID and returns the channel's EntityHeaderData unchanged.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData IAssetService.EndGetEntityByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntityByID(result);
        }

        /// <summary>
        /// Despite the singular parameter name, entityID is a string array, and it is forwarded
        /// whole in one call. Its End call returns an array as well.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }

        /// <summary>
        /// Returns the EntityHeaderData array the channel produced for the ids sent by
        /// BeginGetEntitiesEnsuringPermission.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IAssetService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }

        /// <summary>
        /// Sends the folder id, the type filters and desiredCount. The count goes to the channel
        /// unchecked, and the result comes back as one EntitySearchReturn object rather than an
        /// array.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetEntitiesForFolder and returns the channel's EntitySearchReturn.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IAssetService.EndGetEntitiesForFolder(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntitiesForFolder(result);
        }

        /// <summary>
        /// Adds an ElementType array to the arguments of BeginGetEntitiesForFolder, in the position
        /// before desiredCount. Its End call returns the same EntitySearchReturn type.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetElementRegistrationEntitiesForFolder and returns the
        /// EntitySearchReturn unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IAssetService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result)
        {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }

        /// <summary>
        /// Takes only a type name string besides the context.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }

        /// <summary>
        /// Returns an untyped object array, so callers must cast each element themselves. No
        /// casting happens in this client.
        /// </summary>
        object[] IAssetService.EndGetTypeEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetTypeEntities(result);
        }

        /// <summary>
        /// Returns a bool through its End call rather than folder data.
        /// </summary>
        System.IAsyncResult IAssetService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginHasSubFoldersInTree and returns the channel's bool.
        /// </summary>
        bool IAssetService.EndHasSubFoldersInTree(System.IAsyncResult result)
        {
            return base.Channel.EndHasSubFoldersInTree(result);
        }

        /// <summary>
        /// The unique-name string is passed through unchanged, and its End call returns a
        /// BaseActionType.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetActionByUniqueName and returns the channel's BaseActionType as is.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType IAssetService.EndGetActionByUniqueName(System.IAsyncResult result)
        {
            return base.Channel.EndGetActionByUniqueName(result);
        }

        /// <summary>
        /// Needs no folder or filter argument, only the user context. The set of folders returned
        /// is therefore decided on the service side from that context.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns the channel's Folder array for BeginGetMyRecentFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IAssetService.EndGetMyRecentFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyRecentFolders(result);
        }

        /// <summary>
        /// Sends the name, description, parent folder id and an AssetData payload in one call, with
        /// no validation of any of them here.
        /// </summary>
        System.IAsyncResult IAssetService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, AssetData data, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginCreate and returns a string, passed through exactly as the channel yields
        /// it.
        /// </summary>
        string IAssetService.EndCreate(System.IAsyncResult result)
        {
            return base.Channel.EndCreate(result);
        }

        /// <summary>
        /// Takes a folder entity id and retrieves its AssetData through the matching End call.
        /// </summary>
        System.IAsyncResult IAssetService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }

        /// <summary>
        /// Returns the AssetData object the channel deserialized for the requested folder entity.
        /// </summary>
        AssetData IAssetService.EndFetchData(System.IAsyncResult result)
        {
            return base.Channel.EndFetchData(result);
        }

        /// <summary>
        /// Starts a delete of the folder entity identified by folderEntityID, through the same
        /// channel as the read operations.
        /// </summary>
        System.IAsyncResult IAssetService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }

        /// <summary>
        /// Has a void return, but this call is still how a caller learns whether the delete
        /// completed or failed.
        /// </summary>
        void IAssetService.EndDeleteFolderWithData(System.IAsyncResult result)
        {
            // Nothing is returned, but any service fault from the delete is raised here. Skipping
            // this call leaves that outcome unobserved.
            base.Channel.EndDeleteFolderWithData(result);
        }

        /// <summary>
        /// Sends an AssetData payload together with the folder entity id to be saved.
        /// </summary>
        System.IAsyncResult IAssetService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, AssetData data, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }

        /// <summary>
        /// Has a void return. As with EndDeleteFolderWithData, calling it is how completion or
        /// failure of the save becomes visible to the caller.
        /// </summary>
        void IAssetService.EndSaveFolderWithData(System.IAsyncResult result)
        {
            base.Channel.EndSaveFolderWithData(result);
        }

        /// <summary>
        /// Fetches one asset status by its id string.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAssetStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetStatusId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAssetStatus(userContext, assetStatusId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAssetStatus and returns the channel's AssetStatus unchanged.
        /// </summary>
        Decisions.Tasks.Service.CMDB.AssetStatus IAssetService.EndGetAssetStatus(System.IAsyncResult result)
        {
            return base.Channel.EndGetAssetStatus(result);
        }

        /// <summary>
        /// Needs only the user context, and its End call returns an array of every status the
        /// service provides.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAssetStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAssetStatuses(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns the AssetStatus array as the channel yields it.
        /// </summary>
        Decisions.Tasks.Service.CMDB.AssetStatus[] IAssetService.EndGetAssetStatuses(System.IAsyncResult result)
        {
            return base.Channel.EndGetAssetStatuses(result);
        }

        /// <summary>
        /// Looks up a status by name rather than by id. The name is sent unchanged, without
        /// trimming or case folding.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAssetStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string statusName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAssetStatusByName(userContext, statusName, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAssetStatusByName and returns the single AssetStatus from the channel.
        /// </summary>
        Decisions.Tasks.Service.CMDB.AssetStatus IAssetService.EndGetAssetStatusByName(System.IAsyncResult result)
        {
            return base.Channel.EndGetAssetStatusByName(result);
        }

        /// <summary>
        /// Follows the same id, list and by-name pattern as the asset status calls above, but for
        /// AssetOperationStatus.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAssetOperationStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetStatusId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAssetOperationStatus(userContext, assetStatusId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAssetOperationStatus and returns the channel's AssetOperationStatus.
        /// </summary>
        Decisions.Tasks.Service.CMDB.AssetOperationStatus IAssetService.EndGetAssetOperationStatus(System.IAsyncResult result)
        {
            return base.Channel.EndGetAssetOperationStatus(result);
        }

        /// <summary>
        /// Needs only the user context, and its End call returns an AssetOperationStatus array.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAssetOperationStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAssetOperationStatuses(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns the AssetOperationStatus array as the channel yields it.
        /// </summary>
        Decisions.Tasks.Service.CMDB.AssetOperationStatus[] IAssetService.EndGetAssetOperationStatuses(System.IAsyncResult result)
        {
            return base.Channel.EndGetAssetOperationStatuses(result);
        }

        /// <summary>
        /// Looks up an operation status by name, with the string forwarded unchanged.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAssetOperationStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string statusName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAssetOperationStatusByName(userContext, statusName, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAssetOperationStatusByName and returns the channel's single
        /// AssetOperationStatus.
        /// </summary>
        Decisions.Tasks.Service.CMDB.AssetOperationStatus IAssetService.EndGetAssetOperationStatusByName(System.IAsyncResult result)
        {
            return base.Channel.EndGetAssetOperationStatusByName(result);
        }

        /// <summary>
        /// Fetches one computer type by its id string through the channel.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetComputerType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string computerTypeId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetComputerType(userContext, computerTypeId, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetComputerType and returns the channel's ComputerType unchanged.
        /// </summary>
        Decisions.Tasks.Service.CMDB.ComputerType IAssetService.EndGetComputerType(System.IAsyncResult result)
        {
            return base.Channel.EndGetComputerType(result);
        }

        /// <summary>
        /// Sends only the user context to request the computer types.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetComputerTypes(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetComputerTypes(userContext, callback, asyncState);
        }
    }
}
