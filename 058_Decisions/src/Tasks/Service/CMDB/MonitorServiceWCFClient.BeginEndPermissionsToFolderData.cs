/*
 * Exposes the asynchronous Begin/End operations of IMonitorService on a WCF client and adds
 * event-based open and close helpers. Each Begin method forwards its arguments unchanged to the
 * channel held by ClientBase. The matching End method hands the IAsyncResult back to that same
 * channel to collect the reply, so every Begin call must be paired with the End call of the same
 * operation. OpenAsync and CloseAsync drive ClientBase.InvokeAsync through cached delegates and
 * report completion through the OpenCompleted and CloseCompleted events.
 */
namespace Decisions.Tasks.Service.CMDB {
  public partial class MonitorServiceWCFClient : System.ServiceModel.ClientBase<IMonitorService>, IMonitorService {
    /// <summary>
    /// This is an asynchronous programming model pair. The IAsyncResult returned here must later be
    /// passed to EndGetAccountEffectivePermission. The callback runs when the reply arrives, and
    /// asyncState comes back through IAsyncResult.AsyncState so a caller can match replies to
    /// requests.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
      // All forwarders share the one channel from ClientBase, so once that channel is faulted or
      // closed each call here fails instead of reconnecting.
      return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
    }
    /// <summary>
    /// Blocks until the reply is in if the call has not yet completed, and rethrows any
    /// communication or service fault raised for it, so exceptions surface here rather than in the
    /// Begin method.
    /// </summary>
    TorveNor.ServiceLayer.Services.Folder.FolderPermission IMonitorService.EndGetAccountEffectivePermission(System.IAsyncResult result) {
      return base.Channel.EndGetAccountEffectivePermission(result);
    }
    /// <summary>
    /// Same shape as the account variant above but keyed by a group ID; folderId and groupId are
    /// forwarded without any check, so null or empty values reach the service as given.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Folder.FolderPermission IMonitorService.EndGetGroupPermission(System.IAsyncResult result) {
      return base.Channel.EndGetGroupPermission(result);
    }
    /// <summary>
    /// Effective-permission counterpart of BeginGetGroupPermission; the two differ only in the
    /// service operation they invoke on the channel.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Folder.FolderPermission IMonitorService.EndGetGroupEffectivePermission(System.IAsyncResult result) {
      return base.Channel.EndGetGroupEffectivePermission(result);
    }
    /// <summary>
    /// The permission argument is forwarded to the service together with the folder ID, and the
    /// matching users come back as full Account objects from EndGetAllUsersWithAccess.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Account[] IMonitorService.EndGetAllUsersWithAccess(System.IAsyncResult result) {
      return base.Channel.EndGetAllUsersWithAccess(result);
    }
    /// <summary>
    /// Takes the same inputs as BeginGetAllUsersWithAccess, but its End method yields a string
    /// array of IDs instead of Account objects.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
      return base.Channel.EndGetAllUsersIDsWithAccess(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Account[] IMonitorService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
      return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
      return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
    }
    /// <summary>
    /// Unlike the WithAccess variants, this family takes no FolderPermission argument, only the
    /// user context and the folder ID.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Account[] IMonitorService.EndGetAllEffectiveUsers(System.IAsyncResult result) {
      return base.Channel.EndGetAllEffectiveUsers(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
      return base.Channel.EndGetAllEffectiveUsersIDs(result);
    }
    /// <summary>
    /// Group counterparts of the user listings: the object form returns a Group array and the IDs
    /// form returns a string array.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Group[] IMonitorService.EndGetAllGroupsWithAccess(System.IAsyncResult result) {
      return base.Channel.EndGetAllGroupsWithAccess(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
      return base.Channel.EndGetAllGroupsIDsWithAccess(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Group[] IMonitorService.EndGetAllGroups(System.IAsyncResult result) {
      return base.Channel.EndGetAllGroups(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllGroupsIDs(System.IAsyncResult result) {
      return base.Channel.EndGetAllGroupsIDs(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Account[] IMonitorService.EndGetAllUsers(System.IAsyncResult result) {
      return base.Channel.EndGetAllUsers(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllUsersIDs(System.IAsyncResult result) {
      return base.Channel.EndGetAllUsersIDs(result);
    }
    /// <summary>
    /// From here the ByPath operations repeat the folder-ID operations above one for one, taking a
    /// folder path string in place of the folder ID; parameter order and return types otherwise
    /// match.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Folder.FolderPermission IMonitorService.EndGetAccountPermissionByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAccountPermissionByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Folder.FolderPermission IMonitorService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAccountEffectivePermissionByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Folder.FolderPermission IMonitorService.EndGetGroupPermissionByPath(System.IAsyncResult result) {
      return base.Channel.EndGetGroupPermissionByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Folder.FolderPermission IMonitorService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
      return base.Channel.EndGetGroupEffectivePermissionByPath(result);
    }
    /// <summary>
    /// Like BeginGetAllUsersWithAccess, this forwards the permission filter, but it locates the
    /// folder by path; the reply is an Account array.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Account[] IMonitorService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllUsersWithAccessByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Account[] IMonitorService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Account[] IMonitorService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllEffectiveUsersByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Group[] IMonitorService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllGroupsWithAccessByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Group[] IMonitorService.EndGetAllGroupsByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllGroupsByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllGroupsIDsByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Accounts.Account[] IMonitorService.EndGetAllUsersByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllUsersByPath(result);
    }
    System.IAsyncResult IMonitorService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
    }
    string[] IMonitorService.EndGetAllUsersIDsByPath(System.IAsyncResult result) {
      return base.Channel.EndGetAllUsersIDsByPath(result);
    }
    /// <summary>
    /// Passes fourteen arguments to the channel in their declared order. The nullable DateTime and
    /// FolderSearchType values are forwarded as they are, so a null is sent over the wire rather
    /// than being replaced with a default here.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
    }
    /// <summary>
    /// Returns EntityHeaderData records, whereas EndSearchPlatformEntity yields PlatformEntityData.
    /// </summary>
    TorveNor.Data.ORMapper.EntityHeaderData[] IMonitorService.EndSearchEntities(System.IAsyncResult result) {
      return base.Channel.EndSearchEntities(result);
    }
    /// <summary>
    /// Takes the same search filters as BeginSearchEntities plus desiredResultCount. That count is
    /// forwarded unchanged, and this client applies no limit of its own to the results.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] IMonitorService.EndSearchPlatformEntity(System.IAsyncResult result) {
      return base.Channel.EndSearchPlatformEntity(result);
    }
    /// <summary>
    /// Resolves a SystemFolder value to a folder ID, which EndGetSystemFolderID returns as a
    /// string.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
    }
    string IMonitorService.EndGetSystemFolderID(System.IAsyncResult result) {
      return base.Channel.EndGetSystemFolderID(result);
    }
    /// <summary>
    /// actionTypes is forwarded as an array of EntityActionType, and the reply comes back as a
    /// single FolderViewData.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Folder.FolderViewData IMonitorService.EndGetFolderViewData(System.IAsyncResult result) {
      return base.Channel.EndGetFolderViewData(result);
    }
    /// <summary>
    /// This lookup takes one entity ID and returns one EntityHeaderData.
    /// BeginGetEntitiesEnsuringPermission below takes an array of IDs and returns an array.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
    }
    TorveNor.Data.ORMapper.EntityHeaderData IMonitorService.EndGetEntityByID(System.IAsyncResult result) {
      return base.Channel.EndGetEntityByID(result);
    }
    System.IAsyncResult IMonitorService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
    }
    TorveNor.Data.ORMapper.EntityHeaderData[] IMonitorService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
      return base.Channel.EndGetEntitiesEnsuringPermission(result);
    }
    /// <summary>
    /// desiredCount is passed through unchanged; the reply is an EntitySearchReturn rather than a
    /// bare array.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IMonitorService.EndGetEntitiesForFolder(System.IAsyncResult result) {
      return base.Channel.EndGetEntitiesForFolder(result);
    }
    /// <summary>
    /// Adds an ElementType array to the inputs of BeginGetEntitiesForFolder and returns the same
    /// EntitySearchReturn type.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IMonitorService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
      return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
    }
    System.IAsyncResult IMonitorService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
    }
    /// <summary>
    /// The reply is typed as object[], so callers must cast each element to its concrete type
    /// themselves.
    /// </summary>
    object[] IMonitorService.EndGetTypeEntities(System.IAsyncResult result) {
      return base.Channel.EndGetTypeEntities(result);
    }
    System.IAsyncResult IMonitorService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
    }
    /// <summary>
    /// Returns the bool answer from the service; as with every End method here, a fault is rethrown
    /// rather than turned into false.
    /// </summary>
    bool IMonitorService.EndHasSubFoldersInTree(System.IAsyncResult result) {
      return base.Channel.EndHasSubFoldersInTree(result);
    }
    System.IAsyncResult IMonitorService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
    }
    TorveNor.ServiceLayer.Actions.BaseActionType IMonitorService.EndGetActionByUniqueName(System.IAsyncResult result) {
      return base.Channel.EndGetActionByUniqueName(result);
    }
    System.IAsyncResult IMonitorService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
    }
    TorveNor.ServiceLayer.Services.Folder.Folder[] IMonitorService.EndGetMyRecentFolders(System.IAsyncResult result) {
      return base.Channel.EndGetMyRecentFolders(result);
    }
    /// <summary>
    /// The data operations below name their parameter context rather than userContext, but it has
    /// the same AbstractUserContext type and is forwarded in the same position.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Monitor data, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
    }
    /// <summary>
    /// Returns the string the service sends back for the created item.
    /// </summary>
    string IMonitorService.EndCreate(System.IAsyncResult result) {
      return base.Channel.EndCreate(result);
    }
    /// <summary>
    /// Requests the Monitor stored for folderEntityID; EndFetchData returns it.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
    }
    Monitor IMonitorService.EndFetchData(System.IAsyncResult result) {
      return base.Channel.EndFetchData(result);
    }
    System.IAsyncResult IMonitorService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
    }
    /// <summary>
    /// Returns nothing, yet it must still be called with the Begin result so the call completes and
    /// any fault reaches the caller.
    /// </summary>
    void IMonitorService.EndDeleteFolderWithData(System.IAsyncResult result) {
      base.Channel.EndDeleteFolderWithData(result);
    }
    /// <summary>
    /// Sends the Monitor to the service for folderEntityID. Completion is collected by
    /// EndSaveFolderWithData, which, like EndDeleteFolderWithData, returns nothing.
    /// </summary>
    System.IAsyncResult IMonitorService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Monitor data, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
    }
    void IMonitorService.EndSaveFolderWithData(System.IAsyncResult result) {
      base.Channel.EndSaveFolderWithData(result);
    }
    /// <summary>
    /// Matches the BeginOperationDelegate shape that InvokeAsync expects. inValues is ignored
    /// because opening takes no arguments, and the cast to ICommunicationObject reaches BeginOpen
    /// through that interface.
    /// </summary>
    private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
      return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
    }
    /// <summary>
    /// Opening has no output values, so this returns null. EndOpen still runs first, so an open
    /// failure is rethrown and reported as the Error of the completion.
    /// </summary>
    private object[] OnEndOpen(System.IAsyncResult result) {
      ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
      return null;
    }
    /// <summary>
    /// Completion callback that receives an InvokeAsyncCompletedEventArgs as its state; it copies
    /// Error, Cancelled and UserState into a plain AsyncCompletedEventArgs for OpenCompleted
    /// subscribers.
    /// </summary>
    private void OnOpenCompleted(object state) {
      // With no subscriber, the open outcome, including any error, is dropped silently.
      if ((this.OpenCompleted != null)) {
        System.ServiceModel.ClientBase<IMonitorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMonitorService>.InvokeAsyncCompletedEventArgs)(state));
        this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
      }
    }
    /// <summary>
    /// Convenience overload that passes null as the user state, so an OpenCompleted handler sees a
    /// null UserState.
    /// </summary>
    public void OpenAsync() {
      this.OpenAsync(null);
    }
    /// <summary>
    /// Builds the three delegates only on the first call and keeps them in fields, so later calls
    /// reuse the same instances.
    /// </summary>
    public void OpenAsync(object userState) {
      if ((this.onBeginOpenDelegate == null)) {
        this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IMonitorService>.BeginOperationDelegate(this.OnBeginOpen);
      }
      if ((this.onEndOpenDelegate == null)) {
        this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IMonitorService>.EndOperationDelegate(this.OnEndOpen);
      }
      if ((this.onOpenCompletedDelegate == null)) {
        this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
      }
      // InvokeAsync calls OnBeginOpen, hands the resulting IAsyncResult to OnEndOpen once the open
      // finishes, and then passes the outcome to OnOpenCompleted. null is given for inValues
      // because OnBeginOpen does not read them.
      base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
    }
    /// <summary>
    /// Close counterpart of OnBeginOpen, with the same ignored inValues and the same cast to reach
    /// BeginClose.
    /// </summary>
    private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
      return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
    }
    /// <summary>
    /// Closing has no output values, so this returns null. EndClose runs first, so a close failure
    /// becomes the Error of the completion.
    /// </summary>
    private object[] OnEndClose(System.IAsyncResult result) {
      ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
      return null;
    }
    /// <summary>
    /// Mirrors OnOpenCompleted, converting the InvokeAsync state into AsyncCompletedEventArgs for
    /// CloseCompleted subscribers.
    /// </summary>
    private void OnCloseCompleted(object state) {
      // With no subscriber, the close outcome and any error are discarded.
      if ((this.CloseCompleted != null)) {
        System.ServiceModel.ClientBase<IMonitorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMonitorService>.InvokeAsyncCompletedEventArgs)(state));
        this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
      }
    }
    /// <summary>
    /// Passes null as the user state, so a CloseCompleted handler sees a null UserState.
    /// </summary>
    public void CloseAsync() {
      this.CloseAsync(null);
    }
  }
}
