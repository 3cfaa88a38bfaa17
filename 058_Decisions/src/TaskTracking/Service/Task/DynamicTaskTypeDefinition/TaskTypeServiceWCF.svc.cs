/*
 * Exposes the task type service to callers as pairs of asynchronous Begin and End calls. The calls
 * cover folder permission reads and writes, user and group listings, entity searches, folder
 * browsing, and storage of task type definitions with their states and transitions. Every member
 * is an explicit ITaskTypeService implementation that passes its arguments, unchanged and in
 * order, to the channel supplied by ClientBase. It hands back whatever the channel returns, so
 * nothing is validated, cached or converted here. A caller starts an operation with a Begin method
 * and keeps the returned IAsyncResult, then passes that same object to the matching End method to
 * get the value or see a failure. Because the implementations are explicit, these methods can be
 * reached only through an ITaskTypeService reference, not through the client's own type.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using System;
using System.ServiceModel;
using TorveNor.Data.ORMapper;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    public partial class TaskTypeServiceWCFClient : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService>, ITaskTypeService
    {
        #region ITaskTypeService Members

        /// <summary>
        /// Starts a write of a group's permission on one folder. The folder id, group id and
        /// permission value reach the service exactly as given. The callback runs when the
        /// operation completes, and asyncState comes back to the caller through the IAsyncResult's
        /// AsyncState property.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            // The IAsyncResult comes straight from the channel. The caller must keep it, because
            // EndSetGroupPermission needs this exact object to finish the call.
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Returns nothing but must still be called. In the Begin/End pattern, a failure of the
        /// remote write shows up only as an exception thrown from the End call, so skipping it
        /// hides errors.
        /// </summary>
        void ITaskTypeService.EndSetGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndSetGroupPermission(result);
        }

        /// <summary>
        /// Reads the permission recorded for one account on one folder. The "Effective" variant
        /// below takes the same three arguments and differs only in which remote operation the
        /// channel invokes.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }

        /// <summary>
        /// If the paired Begin call has not finished yet, this waits for it. It then returns the
        /// FolderPermission the service sent back, without mapping or defaulting it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission ITaskTypeService.EndGetAccountPermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccountPermission(result);
        }

        /// <summary>
        /// Has the same argument shape as BeginGetAccountPermission. Keeping the two operations
        /// separate lets a caller request either answer from the service, and this client never
        /// merges them.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult produced by BeginGetAccountEffectivePermission, not the
        /// one from the non-effective read, because the two complete different remote operations.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission ITaskTypeService.EndGetAccountEffectivePermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }

        /// <summary>
        /// Group counterpart of the account permission read. groupId takes the place of accountId,
        /// and the folder id and callback handling are unchanged.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }

        /// <summary>
        /// Yields the single FolderPermission value for the group, or rethrows whatever error the
        /// remote call produced.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission ITaskTypeService.EndGetGroupPermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupPermission(result);
        }

        /// <summary>
        /// Effective group permission read. Its arguments match BeginGetGroupPermission one for
        /// one, so switching between the two changes only the operation name.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderPermission ITaskTypeService.EndGetGroupEffectivePermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }

        /// <summary>
        /// Unlike BeginGetAllUsers and BeginGetAllEffectiveUsers, this call takes a
        /// FolderPermission filter in addition to the folder id. The filter is forwarded as-is,
        /// with no check here on which values are allowed.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// Returns full Account objects. BeginGetAllUsersIDsWithAccess sends the same request but
        /// gets back only identifier strings.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] ITaskTypeService.EndGetAllUsersWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }

        /// <summary>
        /// Identifier-only variant of BeginGetAllUsersWithAccess, with the same three request
        /// arguments in the same order.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// No substitution happens here. If the channel yields null, the caller receives null, so
        /// code that reads the array should handle both null and empty results.
        /// </summary>
        string[] ITaskTypeService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }

        /// <summary>
        /// Effective-access listing of users, filtered by a FolderPermission. Its argument list is
        /// identical to BeginGetAllUsersWithAccess.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetAllEffectiveUsersWithAccess only. Its Account array passes through
        /// exactly as the channel returns it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] ITaskTypeService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }

        /// <summary>
        /// String-id form of the effective-access user listing, which still carries the permission
        /// filter.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        string[] ITaskTypeService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }

        /// <summary>
        /// Takes only the context and folder id, with no permission filter. It is the unfiltered
        /// partner of BeginGetAllEffectiveUsersWithAccess.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Account[] ITaskTypeService.EndGetAllEffectiveUsers(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }

        /// <summary>
        /// Unfiltered effective user listing that returns identifiers instead of Account objects
        /// when ended.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }

        string[] ITaskTypeService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }

        /// <summary>
        /// Group listing filtered by a FolderPermission. Its argument order matches the user
        /// listings, so the same call sites can switch between users and groups by changing only
        /// the method name.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// Returns Group objects rather than Account objects, which is the only difference in
        /// result type from the user listings.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] ITaskTypeService.EndGetAllGroupsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }

        /// <summary>
        /// Identifier-only variant of the filtered group listing.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }

        string[] ITaskTypeService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }

        /// <summary>
        /// Unfiltered group listing for a folder id, taking just the context, folder and
        /// asynchronous arguments.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Group[] ITaskTypeService.EndGetAllGroups(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroups(result);
        }

        /// <summary>
        /// Unfiltered group listing that yields group identifier strings when ended.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }

        string[] ITaskTypeService.EndGetAllGroupsIDs(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDs(result);
        }

        /// <summary>
        /// Unfiltered user listing for one folder. It has no permission argument, unlike
        /// BeginGetAllUsersWithAccess.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Account[] ITaskTypeService.EndGetAllUsers(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsers(result);
        }

        /// <summary>
        /// Identifier-only form of BeginGetAllUsers.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }

        string[] ITaskTypeService.EndGetAllUsersIDs(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDs(result);
        }

        /// <summary>
        /// Starts the ByPath family. These calls name the folder by a path string instead of a
        /// folder id, and otherwise mirror the id-based calls above. The path is sent unaltered, so
        /// any trimming or normalising must be done before the call.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }

        /// <summary>
        /// Same result type and completion rules as EndGetAccountPermission, applied to the
        /// path-based request.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission ITaskTypeService.EndGetAccountPermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }

        /// <summary>
        /// Path-based effective permission read for an account. Its arguments follow
        /// BeginGetAccountEffectivePermission, with path in place of folderId.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderPermission ITaskTypeService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }

        /// <summary>
        /// Path-based group permission read, taking the path and groupId.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderPermission ITaskTypeService.EndGetGroupPermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }

        /// <summary>
        /// Path-based effective group permission read.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderPermission ITaskTypeService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }

        /// <summary>
        /// Filtered user listing by path. The FolderPermission filter sits third, just as in the
        /// id-based version.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Account[] ITaskTypeService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }

        /// <summary>
        /// Identifier-only form of the path-based filtered user listing.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        string[] ITaskTypeService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }

        /// <summary>
        /// Effective-access user listing by path, filtered by permission.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Account[] ITaskTypeService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }

        /// <summary>
        /// Path-based effective-access listing that returns string identifiers.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        string[] ITaskTypeService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }

        /// <summary>
        /// Unfiltered effective user listing by path.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Account[] ITaskTypeService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }

        /// <summary>
        /// Unfiltered effective user identifiers by path.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }

        string[] ITaskTypeService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }

        /// <summary>
        /// Filtered group listing by path. It ends with Group objects, as in
        /// EndGetAllGroupsWithAccessByPath.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Group[] ITaskTypeService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }

        /// <summary>
        /// Identifier-only form of the filtered group listing by path.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        string[] ITaskTypeService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }

        /// <summary>
        /// Unfiltered group listing by path.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Group[] ITaskTypeService.EndGetAllGroupsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsByPath(result);
        }

        /// <summary>
        /// Unfiltered group identifiers by path.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }

        string[] ITaskTypeService.EndGetAllGroupsIDsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }

        /// <summary>
        /// Unfiltered user listing by path. It returns Account objects when ended.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Account[] ITaskTypeService.EndGetAllUsersByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersByPath(result);
        }

        /// <summary>
        /// Unfiltered user identifiers by path. This closes the ByPath family.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }

        string[] ITaskTypeService.EndGetAllUsersIDsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }

        /// <summary>
        /// Carries fourteen request arguments before callback and asyncState. The nullable dates
        /// and folderSearchType are passed through as null when unset, and this method fills in no
        /// defaults for them or for a null tags or entityType array.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState)
        {
            // Arguments are forwarded by position. Swapping two neighbours of the same type, such
            // as createdBefore and createdAfter or updatedAfter and notUpdatedAfter, would still
            // compile, so any change here must be checked against the interface order by hand.
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }

        /// <summary>
        /// Returns EntityHeaderData records for the matches, exactly as the channel delivers them.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] ITaskTypeService.EndSearchEntities(System.IAsyncResult result)
        {
            return base.Channel.EndSearchEntities(result);
        }

        /// <summary>
        /// Takes the same fourteen search arguments as BeginSearchEntities, plus
        /// desiredResultCount. That count is forwarded unchecked, so zero or negative values reach
        /// the service unchanged.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }

        /// <summary>
        /// Returns PlatformEntityData rather than the EntityHeaderData that EndSearchEntities
        /// returns, even though the request shape is nearly the same.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] ITaskTypeService.EndSearchPlatformEntity(System.IAsyncResult result)
        {
            return base.Channel.EndSearchPlatformEntity(result);
        }

        /// <summary>
        /// Looks up a folder by a SystemFolder value instead of by id or path. The enum value is
        /// forwarded without range checks.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }

        /// <summary>
        /// Returns the folder id string sent by the service.
        /// </summary>
        string ITaskTypeService.EndGetSystemFolderID(System.IAsyncResult result)
        {
            return base.Channel.EndGetSystemFolderID(result);
        }

        /// <summary>
        /// The actionTypes array is forwarded as given, whether it is null, empty or holds
        /// duplicates. This client does no filtering.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }

        /// <summary>
        /// Returns one FolderViewData object for the requested folder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData ITaskTypeService.EndGetFolderViewData(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderViewData(result);
        }

        /// <summary>
        /// Single-entity lookup by id. Compare BeginGetEntitiesEnsuringPermission, which takes an
        /// array of ids.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData ITaskTypeService.EndGetEntityByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntityByID(result);
        }

        /// <summary>
        /// Despite its singular name, entityID is an array, so several ids go out in one request.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }

        /// <summary>
        /// Returns an EntityHeaderData array. The client does not reorder the results or match them
        /// to the ids that were sent.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] ITaskTypeService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }

        /// <summary>
        /// The desiredCount value is forwarded unchanged alongside the folder id and type filters.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }

        /// <summary>
        /// Returns an EntitySearchReturn wrapper rather than a bare array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn ITaskTypeService.EndGetEntitiesForFolder(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntitiesForFolder(result);
        }

        /// <summary>
        /// Adds an ElementType array to the folder query in addition to the EntityTypeInfo filter.
        /// Both arrays and desiredCount are forwarded unchanged.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn ITaskTypeService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result)
        {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }

        /// <summary>
        /// Takes only a type name string, which is sent without validation.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }

        /// <summary>
        /// Returns plain objects, so callers must cast each element to the type they expect.
        /// </summary>
        object[] ITaskTypeService.EndGetTypeEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetTypeEntities(result);
        }

        /// <summary>
        /// Asks the service a yes-or-no question about one folder id.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// The boolean comes straight from the channel. A remote failure surfaces as an exception
        /// here, never as false.
        /// </summary>
        bool ITaskTypeService.EndHasSubFoldersInTree(System.IAsyncResult result)
        {
            return base.Channel.EndHasSubFoldersInTree(result);
        }

        /// <summary>
        /// Looks up an action by its unique name string.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }

        /// <summary>
        /// Returns a BaseActionType, which callers may need to downcast.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType ITaskTypeService.EndGetActionByUniqueName(System.IAsyncResult result)
        {
            return base.Channel.EndGetActionByUniqueName(result);
        }

        /// <summary>
        /// Takes no folder, path or filter, only the user context.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetMyRecentFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyRecentFolders(result);
        }

        /// <summary>
        /// Creates a task type. Here the context parameter is named context rather than
        /// userContext. The name, description, parent folder id and TaskTypeData go out in that
        /// order.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, TaskTypeData data, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }

        /// <summary>
        /// Returns the string the service produces for the create call.
        /// </summary>
        string ITaskTypeService.EndCreate(System.IAsyncResult result)
        {
            return base.Channel.EndCreate(result);
        }

        /// <summary>
        /// Reads the TaskTypeData stored for the given folder entity id.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }

        /// <summary>
        /// Returns the TaskTypeData object received from the channel.
        /// </summary>
        TaskTypeData ITaskTypeService.EndFetchData(System.IAsyncResult result)
        {
            return base.Channel.EndFetchData(result);
        }

        /// <summary>
        /// Deletes the folder entity named by folderEntityID together with its data.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }

        /// <summary>
        /// Has a void result, but calling it is still the only way to learn whether the delete
        /// failed.
        /// </summary>
        void ITaskTypeService.EndDeleteFolderWithData(System.IAsyncResult result)
        {
            base.Channel.EndDeleteFolderWithData(result);
        }

        /// <summary>
        /// Sends a TaskTypeData for an existing folder entity id. The data object is passed as-is.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, TaskTypeData data, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }

        /// <summary>
        /// Completes the save. A failure is raised here as an exception.
        /// </summary>
        void ITaskTypeService.EndSaveFolderWithData(System.IAsyncResult result)
        {
            base.Channel.EndSaveFolderWithData(result);
        }

        /// <summary>
        /// Reads the states of the task type identified by taskTypeId.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetTaskStates(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetTaskStates(userContext, taskTypeId, callback, asyncState);
        }

        /// <summary>
        /// Returns TaskStateDisplayData entries exactly as delivered, in the service's order.
        /// </summary>
        TaskStateDisplayData[] ITaskTypeService.EndGetTaskStates(System.IAsyncResult result)
        {
            return base.Channel.EndGetTaskStates(result);
        }

        /// <summary>
        /// Reads the state transitions for the same kind of taskTypeId used by BeginGetTaskStates.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetTaskStateTransitions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetTaskStateTransitions(userContext, taskTypeId, callback, asyncState);
        }

        /// <summary>
        /// Returns TaskStateTransitionDisplayData entries. This is the last Begin/End pair the
        /// client implements.
        /// </summary>
        TaskStateTransitionDisplayData[] ITaskTypeService.EndGetTaskStateTransitions(System.IAsyncResult result)
        {
            return base.Channel.EndGetTaskStateTransitions(result);
        }

        #endregion
    }
}
