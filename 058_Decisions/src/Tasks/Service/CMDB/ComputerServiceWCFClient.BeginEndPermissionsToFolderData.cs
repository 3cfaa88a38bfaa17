/*
 * Gives a WCF client for the computer service a Begin/End pair for each service operation,
 * covering folder permissions, folder membership, entity search and computer data. Each pair
 * forwards its arguments unchanged to `base.Channel`, which `ClientBase` obtains from the
 * `CreateChannel` override at the end of the class. The pairs are explicit interface
 * implementations, so they can only be reached through an `IComputerService` reference, not
 * through a `ComputerServiceWCFClient` variable. Every Begin returns an `IAsyncResult` that must
 * later be handed to the matching End, which yields the result or rethrows the call's failure.
 * Opening and closing the client get event-based wrappers built on `ClientBase.InvokeAsync`, which
 * raise `OpenCompleted` or `CloseCompleted` when done.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class ComputerServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IComputerService>, Decisions.Tasks.Service.CMDB.IComputerService {
        
        /// <summary>
        /// Ends the effective-permission call for a single account by folder. `result` must be the
        /// `IAsyncResult` returned by the matching `BeginGetAccountEffectivePermission` on this
        /// client. A token from a different Begin method cannot be paired here. If the call has not
        /// finished yet, End waits for it, and a fault from the service surfaces here rather than
        /// in Begin.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IComputerService.EndGetAccountEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Starts the direct-permission lookup for one group on one folder. `folderId` and
        /// `groupId` are not checked locally, so empty or null values go to the channel exactly as
        /// given. The callback and async state are passed through so the caller can recognise the
        /// completion.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes `BeginGetGroupPermission` and returns the `FolderPermission` from the service
        /// reply. The value is passed back without any local mapping or defaulting.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IComputerService.EndGetGroupPermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Takes the same arguments as `BeginGetGroupPermission`. It differs only in which service
        /// operation it starts, so swapping one method for the other changes the answer but not the
        /// call shape.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with `BeginGetGroupEffectivePermission`. Passing it the token from
        /// `BeginGetGroupPermission` pairs two different operations on the channel.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IComputerService.EndGetGroupEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// Starts a query for the accounts having access to a folder. The `permission` value is
        /// sent as the filter argument without any local interpretation. This client neither
        /// combines nor validates flag values.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the `Account` array produced by the service for the matching Begin call. It is
        /// handed to the caller without being copied or filtered here.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IComputerService.EndGetAllUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Takes the same arguments as `BeginGetAllUsersWithAccess`, but its End returns account
        /// IDs as strings instead of full `Account` objects. It suits callers that only compare or
        /// store identifiers.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the ID-only variant, giving a `string[]` of account IDs rather than `Account`
        /// objects.
        /// </summary>
        string[] IComputerService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Takes the same shape as `BeginGetAllUsersWithAccess` with folder ID, permission,
        /// callback and state. It is routed to the effective-access service operation.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IComputerService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// Is the ID-returning counterpart of `BeginGetAllEffectiveUsersWithAccess`. Its End yields
        /// `string[]`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] IComputerService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Unlike the `WithAccess` variants, takes no `FolderPermission` argument, so the only
        /// filter sent is the folder ID.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IComputerService.EndGetAllEffectiveUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// Is the ID-returning form of `BeginGetAllEffectiveUsers`, again with the folder ID as the
        /// only filter.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] IComputerService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Is the group-side counterpart of `BeginGetAllUsersWithAccess`. It has the same
        /// parameters, but its End returns `Group` objects instead of `Account` objects.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the `Group` array from the service reply for the matching
        /// `BeginGetAllGroupsWithAccess`.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IComputerService.EndGetAllGroupsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// Is the ID-returning form of `BeginGetAllGroupsWithAccess`. Its End yields group IDs as
        /// strings.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] IComputerService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// Lists groups for a folder with no permission filter, the group-side counterpart of
        /// `BeginGetAllUsers`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] IComputerService.EndGetAllGroups(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroups(result);
        }
        
        /// <summary>
        /// Is the ID-returning form of `BeginGetAllGroups`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] IComputerService.EndGetAllGroupsIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// Lists accounts for a folder with no permission filter and no effective-access
        /// distinction in the call shape.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IComputerService.EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// Is the ID-returning form of `BeginGetAllUsers`. Its End gives `string[]`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] IComputerService.EndGetAllUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// The `ByPath` pairs from here on mirror the folder-ID pairs above, but take a `path`
        /// string where those take a folder ID. The path is forwarded untouched, so this client
        /// does no path parsing or normalisation. Two spellings of the same folder reach the
        /// service as different strings.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes `BeginGetAccountPermissionByPath` and returns the `FolderPermission` value
        /// from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IComputerService.EndGetAccountPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of the account effective-permission lookup, with `path` and
        /// `accountId` passed in that order.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IComputerService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetGroupPermission`. `path` takes the place of the
        /// folder ID, and `groupId` follows it.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IComputerService.EndGetGroupPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetGroupEffectivePermission`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IComputerService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetAllUsersWithAccess`, with `permission` again sent
        /// as given.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IComputerService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed ID variant. Its End returns `string[]` rather than `Account[]`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] IComputerService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetAllEffectiveUsersWithAccess`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IComputerService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetAllEffectiveUsersIDsWithAccess`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] IComputerService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetAllEffectiveUsers`, with no permission filter.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IComputerService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetAllEffectiveUsersIDs`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] IComputerService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetAllGroupsWithAccess`. Its End returns `Group[]`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] IComputerService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetAllGroupsIDsWithAccess`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] IComputerService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetAllGroups`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] IComputerService.EndGetAllGroupsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetAllGroupsIDs`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] IComputerService.EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetAllUsers`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IComputerService.EndGetAllUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersByPath(result);
        }
        
        /// <summary>
        /// Is the path-addressed form of `BeginGetAllUsersIDs`. It is the last pair in the
        /// permission and membership set.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] IComputerService.EndGetAllUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Forwards fourteen search arguments positionally, so their order must match the channel
        /// method exactly. `createdBefore`/`createdAfter` and `updatedAfter`/`notUpdatedAfter`
        /// share the type `DateTime?`, so a swapped pair still compiles and silently inverts a date
        /// filter. Null dates and a null `folderSearchType` are sent as null, not replaced by
        /// defaults.
        /// </summary>
        System.IAsyncResult IComputerService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the `EntityHeaderData` array that the service produced for the matching
        /// `BeginSearchEntities`.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IComputerService.EndSearchEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchEntities(result);
        }
        
        /// <summary>
        /// Takes the same fourteen filters as `BeginSearchEntities`, in the same order, plus
        /// `desiredResultCount` placed after `folderSearchType`. The count is forwarded as an `int`
        /// with no local range check, so zero or negative values reach the service unchanged.
        /// </summary>
        System.IAsyncResult IComputerService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }
        
        /// <summary>
        /// Completes `BeginSearchPlatformEntity`. It yields `PlatformEntityData` items rather than
        /// the `EntityHeaderData` returned by `EndSearchEntities`.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] IComputerService.EndSearchPlatformEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchPlatformEntity(result);
        }
        
        /// <summary>
        /// Maps a `SystemFolder` enum value to a folder ID. The string returned by the End can be
        /// fed into the folder-ID methods above.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }
        
        string IComputerService.EndGetSystemFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// Asks for a folder view. The `actionTypes` array is forwarded as given, and a null or
        /// empty array is not replaced locally.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderViewData IComputerService.EndGetFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Fetches a single entity header by its ID. `EndGetEntityByID` returns one
        /// `EntityHeaderData`, not an array.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData IComputerService.EndGetEntityByID(System.IAsyncResult result) {
            return base.Channel.EndGetEntityByID(result);
        }
        
        /// <summary>
        /// Despite the singular parameter name `entityID`, this takes an array of IDs. Its End
        /// returns an array of headers.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] IComputerService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// Lists entities of the given types in a folder. `desiredCount` is forwarded without a
        /// local check, and the result comes back as an `EntitySearchReturn` rather than a plain
        /// array.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IComputerService.EndGetEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Adds an `ElementType` array to the `BeginGetEntitiesForFolder` shape, placed between
        /// `types` and `desiredCount`. It also returns an `EntitySearchReturn`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IComputerService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Looks up entities by a type name string.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a plain `object[]`, so callers must cast each element to the type they expect.
        /// </summary>
        object[] IComputerService.EndGetTypeEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// Its End reduces the reply to a single `bool` for the given folder ID.
        /// </summary>
        System.IAsyncResult IComputerService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }
        
        bool IComputerService.EndHasSubFoldersInTree(System.IAsyncResult result) {
            return base.Channel.EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// Looks up an action by its unique name. The End returns the base action type, so callers
        /// may need to downcast.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType IComputerService.EndGetActionByUniqueName(System.IAsyncResult result) {
            return base.Channel.EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// Takes only the user context. The set of folders returned depends entirely on the service
        /// side of that context.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetMyRecentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// This pair and the ones after it name the first parameter `context` instead of
        /// `userContext`, but pass it through the same way. `data` is the `Computer` payload sent
        /// with the new entry, and the End returns a string.
        /// </summary>
        System.IAsyncResult IComputerService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.Tasks.Service.CMDB.Computer data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        string IComputerService.EndCreate(System.IAsyncResult result) {
            return base.Channel.EndCreate(result);
        }
        
        /// <summary>
        /// Reads back the `Computer` data stored for `folderEntityID`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }
        
        Decisions.Tasks.Service.CMDB.Computer IComputerService.EndFetchData(System.IAsyncResult result) {
            return base.Channel.EndFetchData(result);
        }
        
        /// <summary>
        /// Deletes by `folderEntityID`. Its End returns nothing but must still be called with this
        /// token to finish the call and observe any failure.
        /// </summary>
        System.IAsyncResult IComputerService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Has no return value, but a fault from the delete is rethrown here, so skipping this call
        /// hides errors.
        /// </summary>
        void IComputerService.EndDeleteFolderWithData(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// Sends a `Computer` payload for an existing `folderEntityID`. It pairs with the `void`
        /// `EndSaveFolderWithData`.
        /// </summary>
        System.IAsyncResult IComputerService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.Tasks.Service.CMDB.Computer data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }
        
        /// <summary>
        /// As with the delete, this End is the only place a failed save becomes visible to the
        /// caller.
        /// </summary>
        void IComputerService.EndSaveFolderWithData(System.IAsyncResult result) {
            base.Channel.EndSaveFolderWithData(result);
        }
        
        /// <summary>
        /// Serves as the begin delegate that `OpenAsync` hands to `InvokeAsync`. `inValues` is
        /// ignored because opening takes no arguments, and `OpenAsync` passes null for it. The cast
        /// reaches the `ICommunicationObject.BeginOpen` of the client itself.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the open. It returns null because opening yields no result values for
        /// `InvokeAsync` to pass along.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// `InvokeAsync` delivers its completion arguments in `state`. Only `Error`, `Cancelled`
        /// and `UserState` are copied into the event arguments, and the event is raised only when
        /// at least one handler is attached. A failed open therefore reaches subscribers as
        /// `e.Error` instead of being thrown.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IComputerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IComputerService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts an asynchronous open with no user state, so handlers see a null `UserState`.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Creates each of the three delegates on first use and caches it in a field, so later
        /// calls reuse the same instances. The order of the checks does not matter, since all three
        /// are set before `InvokeAsync` runs.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IComputerService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IComputerService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // For example, `OpenAsync("a")` runs `OnBeginOpen` and then `OnEndOpen`.
            // `OnOpenCompleted` is posted through the synchronization context captured when the
            // call started. `OpenCompleted` then fires with `UserState` equal to `"a"`, letting a
            // handler tell concurrent opens apart.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Mirrors `OnBeginOpen` for closing. The unused `inValues` is null, and the cast reaches
        /// `ICommunicationObject.BeginClose`.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null for the same reason as `OnEndOpen`: closing produces no values.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Mirrors `OnOpenCompleted`. A failure during close is reported through `e.Error` to
        /// `CloseCompleted` handlers, and nothing is raised when no handler is attached.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IComputerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IComputerService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Closes asynchronously with a null user state.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Uses the same lazy, cached delegate setup as `OpenAsync`, but with its own three fields.
        /// This keeps open and close delegates separate when both are in flight.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IComputerService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IComputerService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // For example, `CloseAsync(42)` ends with `CloseCompleted` receiving `UserState` 42,
            // plus any error raised by `EndClose`.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// `ClientBase` builds the channel behind `base.Channel` from this override. Every Begin
        /// and End pair above therefore runs through the nested `ComputerServiceClientChannel`,
        /// which is constructed with this client instance.
        /// </summary>
        protected override Decisions.Tasks.Service.CMDB.IComputerService CreateChannel() {
            return new ComputerServiceWCFClient.ComputerServiceClientChannel(this);
        }
    }
}
