/*
 * Forwards each asynchronous folder, permission, search and Furniture data operation of
 * IFurnitureService to the WCF channel held by ClientBase, and adds the plumbing for an
 * event-based asynchronous open. Every operation is a Begin/End pair in the asynchronous
 * programming model. The Begin method passes its arguments, the caller's callback and the caller's
 * state straight to base.Channel and returns the IAsyncResult. The matching End method hands that
 * IAsyncResult back to the channel to obtain the result. No argument is checked or changed on the
 * way. OpenAsync caches three delegates in fields of the class and runs them through
 * ClientBase.InvokeAsync, which ends by raising OpenCompleted.
 */
namespace Decisions.Tasks.Service.CMDB {
    public partial class FurnitureServiceWCFClient : System.ServiceModel.ClientBase<IFurnitureService>, IFurnitureService {
        
        /// <summary>
        /// This and every other Begin/End member here is an explicit interface implementation, so
        /// it can be called only through an IFurnitureService reference, not through a
        /// FurnitureServiceWCFClient variable. base.Channel is the proxy ClientBase builds for the
        /// contract. The call starts the remote operation and returns at once; when the operation
        /// finishes, callback runs with asyncState available as the AsyncState of the IAsyncResult.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Give this the IAsyncResult that BeginGetAccountPermission returned on this same client.
        /// In the asynchronous programming model, End waits if the operation has not finished yet,
        /// and a failure of the remote call is raised here rather than in the Begin method.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IFurnitureService.EndGetAccountPermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Takes exactly the same folderId and accountId arguments as BeginGetAccountPermission and
        /// differs only in the channel operation it starts. Both End methods return a
        /// FolderPermission, so the two results can be compared directly.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Each End method must be paired with its own Begin method. Passing the IAsyncResult from
        /// a different Begin call, for example one from BeginGetAccountPermission, mixes up
        /// operations on the channel.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IFurnitureService.EndGetAccountEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Group counterpart of the account calls above. groupId is forwarded in the position that
        /// accountId takes there, and the result is again a FolderPermission.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IFurnitureService.EndGetGroupPermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Same argument shape as BeginGetGroupPermission: the folder id and group id are forwarded
        /// unchanged to the effective-permission operation of the channel.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IFurnitureService.EndGetGroupEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// The permission argument is forwarded as given, and this client never inspects it, so any
        /// selection of accounts by permission is done by the channel call. The result comes back
        /// through EndGetAllUsersWithAccess as an Account array.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IFurnitureService.EndGetAllUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginGetAllUsersWithAccess, but its End method returns
        /// string identifiers instead of Account objects. Use it when only the ids are needed.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Same folderId and permission arguments as the non-effective user query. Only the
        /// operation invoked on the channel differs, and the result is still an Account array.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IFurnitureService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// Id-only form of BeginGetAllEffectiveUsersWithAccess. The arguments are identical, and
        /// EndGetAllEffectiveUsersIDsWithAccess returns a string array.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Unlike the WithAccess variants, this call takes no permission argument, only the folder
        /// id.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IFurnitureService.EndGetAllEffectiveUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// Id-only form of BeginGetAllEffectiveUsers, with the same folderId-only arguments.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Group equivalent of BeginGetAllUsersWithAccess. The permission is forwarded unchanged,
        /// and the End method returns a Group array rather than Account objects.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] IFurnitureService.EndGetAllGroupsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetAllGroupsWithAccess, with string ids as the End result.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// Takes only the folder id, with no permission filter passed. The result is a Group array.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] IFurnitureService.EndGetAllGroups(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroups(result);
        }
        
        /// <summary>
        /// Id-only form of BeginGetAllGroups.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllGroupsIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// Takes only the folder id. The End method returns Account objects, and
        /// BeginGetAllUsersIDs below returns their ids instead.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IFurnitureService.EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// Id-only form of BeginGetAllUsers, with the same single folderId argument.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// From here through EndGetAllUsersIDsByPath, each pair mirrors a folder-id pair above. A
        /// path string is passed where that pair passes folderId; the other arguments, their order
        /// and the result types are the same. This client does not resolve the path, it only
        /// forwards the string.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IFurnitureService.EndGetAccountPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Path form of BeginGetAccountEffectivePermission: path and accountId are forwarded
        /// unchanged.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IFurnitureService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path form of BeginGetGroupPermission, with groupId forwarded where the account variants
        /// forward accountId.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IFurnitureService.EndGetGroupPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }
        
        System.IAsyncResult IFurnitureService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IFurnitureService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path form of BeginGetAllUsersWithAccess. The permission argument is forwarded as given,
        /// and the End method returns an Account array.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IFurnitureService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetAllUsersWithAccessByPath, with string ids as the result.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        System.IAsyncResult IFurnitureService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IFurnitureService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        System.IAsyncResult IFurnitureService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Takes only the path, with no permission argument, like BeginGetAllEffectiveUsers.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IFurnitureService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }
        
        System.IAsyncResult IFurnitureService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Path form of BeginGetAllGroupsWithAccess. The End method returns a Group array.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] IFurnitureService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }
        
        System.IAsyncResult IFurnitureService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path form of BeginGetAllGroups. It takes only the path and returns Group objects.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] IFurnitureService.EndGetAllGroupsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsByPath(result);
        }
        
        System.IAsyncResult IFurnitureService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// Path form of BeginGetAllUsers. The End method returns Account objects, and
        /// BeginGetAllUsersIDsByPath returns ids.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] IFurnitureService.EndGetAllUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersByPath(result);
        }
        
        System.IAsyncResult IFurnitureService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] IFurnitureService.EndGetAllUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }

        /// <summary>
        /// All fourteen arguments before callback go to the channel in declaration order and
        /// unchanged. A null in a nullable date or in folderSearchType is forwarded as null, and
        /// how a null is treated is left to the remote operation; this method applies no filter of
        /// its own.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData array exactly as the channel delivers it. No paging,
        /// sorting or trimming happens on this side.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IFurnitureService.EndSearchEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchEntities(result);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginSearchEntities plus desiredResultCount, which is
        /// forwarded unchanged after folderSearchType. Its End method returns PlatformEntityData
        /// rather than EntityHeaderData, so the two searches are not interchangeable for callers.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] IFurnitureService.EndSearchPlatformEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchPlatformEntity(result);
        }
        
        /// <summary>
        /// The systemFolder value is forwarded as given. The End method returns the folder id as a
        /// string, which can then be passed as folderId to the folder-id methods above.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }
        
        string IFurnitureService.EndGetSystemFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// The actionTypes array is forwarded as given, and the result comes back as a single
        /// FolderViewData.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderViewData IFurnitureService.EndGetFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Fetches one entity by id. For several ids, BeginGetEntitiesEnsuringPermission takes a
        /// string array and its End method returns an array.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData IFurnitureService.EndGetEntityByID(System.IAsyncResult result) {
            return base.Channel.EndGetEntityByID(result);
        }
        
        /// <summary>
        /// The entityID parameter is an array despite its singular name, and the End method returns
        /// one EntityHeaderData array for the whole call.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] IFurnitureService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// desiredCount is forwarded unchanged. The result is an EntitySearchReturn rather than a
        /// bare array.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IFurnitureService.EndGetEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Like BeginGetEntitiesForFolder, but it also forwards an ElementType array between the
        /// types and desiredCount. The result type is the same EntitySearchReturn.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IFurnitureService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        System.IAsyncResult IFurnitureService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }
        
        /// <summary>
        /// The result is typed as object[], so callers must cast each element to the type they
        /// expect.
        /// </summary>
        object[] IFurnitureService.EndGetTypeEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// Only the folder id is sent, and the End method yields a plain bool.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }
        
        bool IFurnitureService.EndHasSubFoldersInTree(System.IAsyncResult result) {
            return base.Channel.EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// The action is looked up by its unique name string, and the result is a BaseActionType.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType IFurnitureService.EndGetActionByUniqueName(System.IAsyncResult result) {
            return base.Channel.EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// The only data argument is the user context, so the result depends on that context alone.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IFurnitureService.EndGetMyRecentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// The Furniture instance is sent along with the name, description and parent folder id.
        /// EndCreate returns a string, which is the value FetchData, SaveFolderWithData and
        /// DeleteFolderWithData take as folderEntityID.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Furniture data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        string IFurnitureService.EndCreate(System.IAsyncResult result) {
            return base.Channel.EndCreate(result);
        }
        
        /// <summary>
        /// Reads back the Furniture data stored for folderEntityID.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }
        
        Furniture IFurnitureService.EndFetchData(System.IAsyncResult result) {
            return base.Channel.EndFetchData(result);
        }
        
        /// <summary>
        /// Starts the delete. Completion and any failure are observed only through
        /// EndDeleteFolderWithData.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// There is no return value, but this must still be called with the IAsyncResult from
        /// BeginDeleteFolderWithData to complete the operation and to have a remote failure raised.
        /// </summary>
        void IFurnitureService.EndDeleteFolderWithData(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// Sends a Furniture instance for an existing folderEntityID. Compare BeginCreate, which
        /// takes a parent folder id and returns a new id.
        /// </summary>
        System.IAsyncResult IFurnitureService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Furniture data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Like EndDeleteFolderWithData, this returns nothing, but calling it completes the save
        /// and surfaces a failure.
        /// </summary>
        void IFurnitureService.EndSaveFolderWithData(System.IAsyncResult result) {
            base.Channel.EndSaveFolderWithData(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate signature that InvokeAsync expects. inValues is
        /// ignored because opening takes no arguments. The cast is required because ClientBase
        /// implements ICommunicationObject.BeginOpen explicitly.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the open started by OnBeginOpen. An exception thrown by EndOpen propagates into
        /// InvokeAsync, which reports it as the Error of the completion arguments.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening produces no output values, so the Results that InvokeAsync collects for this
            // operation are null.
            return null;
        }
        
        /// <summary>
        /// InvokeAsync posts this as the SendOrPostCallback when the open finishes, so it runs on
        /// the synchronization context captured when OpenAsync was called, if one existed.
        /// </summary>
        private void OnOpenCompleted(object state) {
            // When OpenCompleted is null this method does nothing, including when the open failed. The Error
            // is then not passed on from here.
            if ((this.OpenCompleted != null)) {
                // InvokeAsync always passes its completion callback an
                // InvokeAsyncCompletedEventArgs, so this cast matches what OpenAsync sets up.
                System.ServiceModel.ClientBase<IFurnitureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFurnitureService>.InvokeAsyncCompletedEventArgs)(state));
                // Repackages the outcome as a plain AsyncCompletedEventArgs carrying Error,
                // Cancelled and UserState. Results are not carried over; for an open they are null
                // anyway, as set by OnEndOpen.
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: it passes a null user state, so OpenCompleted handlers see a null
        /// UserState.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Each call starts a separate open through InvokeAsync and returns without waiting; the
        /// outcome arrives only through OpenCompleted. The three delegates are created on first use
        /// and kept in fields, so later calls reuse the same instances.
        /// </summary>
        public void OpenAsync(object userState) {
            // All three delegates must be set before the InvokeAsync call below, which uses them
            // as its begin, end and completion steps.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IFurnitureService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IFurnitureService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // inValues is null because OnBeginOpen reads none. userState travels through
            // InvokeAsync and comes back as e.UserState in OnOpenCompleted, which lets a caller
            // tell its own concurrent opens apart.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        /// <summary>
        /// Close counterpart of OnBeginOpen, with the same BeginOperationDelegate shape. It ignores
        /// inValues and casts to ICommunicationObject for the same reason.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the close started by OnBeginClose. An exception from EndClose propagates to
        /// whoever invokes this delegate.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Closing, like opening, yields no output values, so null is returned as the result
            // array.
            return null;
        }
    }
}
