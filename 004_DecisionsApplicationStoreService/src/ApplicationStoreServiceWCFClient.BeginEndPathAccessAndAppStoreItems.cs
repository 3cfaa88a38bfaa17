/*
 * Gives callers the application store service's remote operations as asynchronous Begin/End pairs,
 * through a WCF client proxy built on ClientBase. Each method explicitly implements
 * IApplicationStoreService and passes its arguments, unchanged and in the same order, to the
 * matching method on base.Channel. No method here checks input, caches a result or keeps state of
 * its own. A caller starts an operation with a Begin method, which returns an IAsyncResult and
 * later runs the supplied callback. The caller must then pass that same IAsyncResult to the
 * matching End method to get the result or the exception the call raised.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Data.CoreTypesStore;
    using TorveNor.Data.DataTypes;
    using System.ServiceModel;
    
    
    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService>, Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService {
        
        /// <summary>
        /// Starts fetching all groups for folderId without blocking the caller. The returned
        /// IAsyncResult is the handle EndGetAllGroups needs. When the reply arrives, callback runs,
        /// and it can read asyncState from that handle's AsyncState property.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllGroups(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            // The method is an explicit interface implementation, so it is reachable only through
            // an IApplicationStoreService reference. It goes through base.Channel, so a closed or
            // faulted client throws here instead of starting the request.
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// If the reply for the BeginGetAllGroups call has not arrived yet, this blocks until it
        /// does, then returns the group array. An exception from the remote call is rethrown here,
        /// not when the callback runs.
        /// </summary>
        Group[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllGroups(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroups(result);
        }
        
        /// <summary>
        /// Takes the same userContext and folderId as BeginGetAllGroups, but the paired End returns
        /// the groups as string identifiers rather than Group objects.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllGroupsIDs(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Accepts only the IAsyncResult that came from BeginGetAllGroupsIDs. A handle from another
        /// Begin method belongs to a different operation on the channel and cannot be ended here.
        /// </summary>
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllGroupsIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// Users counterpart of BeginGetAllGroups: the same userContext and folderId pair is
        /// forwarded, and the matching End yields Account objects.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllUsers(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Hands back whatever Account array the channel returns. This proxy adds no null or empty
        /// check, so the caller decides how to treat an empty or missing list.
        /// </summary>
        Account[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// Identifier-only variant of BeginGetAllUsers. Its End returns plain strings, which suits
        /// callers that only compare or store IDs.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllUsersIDs(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Calling this before the operation finishes blocks the calling thread. If it is called
        /// from the callback, the operation is already complete, so it returns at once.
        /// </summary>
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// Asks for the permission one account holds on the folder at path. Both path and accountId
        /// are sent as given, with no trimming or format check on this side.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAccountPermissionByPath(AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single FolderPermission value for the account, ended with the handle from
        /// BeginGetAccountPermissionByPath.
        /// </summary>
        FolderPermission Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAccountPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginGetAccountPermissionByPath but calls a separate remote
        /// operation. How its answer differs from the plain permission is decided by the service,
        /// not by this proxy.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAccountEffectivePermissionByPath(AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Pass only the handle from BeginGetAccountEffectivePermissionByPath here; the plain
        /// permission call's handle belongs to its own End method.
        /// </summary>
        FolderPermission Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Group form of the path permission lookup: groupId replaces accountId, and userContext,
        /// path, callback and asyncState keep their positions.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetGroupPermissionByPath(AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission the service reports for the group. Any exception from the
        /// lookup, such as an unknown path, surfaces here.
        /// </summary>
        FolderPermission Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetGroupPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }
        
        /// <summary>
        /// Effective-permission lookup for a group, built like
        /// BeginGetAccountEffectivePermissionByPath but with a group identifier.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetGroupEffectivePermissionByPath(AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the group effective-permission request. Like every End method in this class, it
        /// must be called once for its handle to collect the outcome.
        /// </summary>
        FolderPermission Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Here FolderPermission is an input: the service is asked for the users that match this
        /// permission on path, and the value is forwarded unchanged.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for the permission-filtered request started by
        /// BeginGetAllUsersWithAccessByPath.
        /// </summary>
        Account[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Identifier-only twin of BeginGetAllUsersWithAccessByPath, taking the same path and
        /// permission filter.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Yields string IDs instead of Account objects for the same permission-filtered query.
        /// </summary>
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Effective variant of the permission-filtered user query. It calls a distinct remote
        /// operation, though its parameter list matches the non-effective one exactly.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllEffectiveUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Because the parameter lists match, starting with the wrong Begin method still compiles.
        /// Only the End method called here shows which operation's result is expected.
        /// </summary>
        Account[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Combines the effective lookup with an identifier-only reply, so four user queries share
        /// the path plus permission shape: objects or IDs, plain or effective.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllEffectiveUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string IDs for the effective, permission-filtered user lookup.
        /// </summary>
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Takes no permission argument, unlike BeginGetAllEffectiveUsersWithAccessByPath, so only
        /// userContext and path narrow the request.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllEffectiveUsersByPath(AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for the unfiltered effective lookup on path.
        /// </summary>
        Account[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllEffectiveUsersByPath.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the unfiltered effective ID lookup and returns its string array as received.
        /// </summary>
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Group version of the permission-filtered path query. It follows the user methods' order:
        /// full objects first, then the ID-only twin.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllGroupsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Group objects rather than Account objects; apart from that type, the pairing
        /// rules match the user methods.
        /// </summary>
        Group[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }
        
        /// <summary>
        /// ID-only group query filtered by FolderPermission on path.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group identifiers for the filtered query started by
        /// BeginGetAllGroupsIDsWithAccessByPath.
        /// </summary>
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-based group listing without a permission filter. Compared with BeginGetAllGroups,
        /// path takes the place of folderId.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllGroupsByPath(AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the groups for path from the matching Begin call.
        /// </summary>
        Group[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllGroupsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsByPath(result);
        }
        
        /// <summary>
        /// ID-only form of BeginGetAllGroupsByPath.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllGroupsIDsByPath(AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the path-based group ID request.
        /// </summary>
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// Path-based user listing without a permission filter; only userContext and path are sent.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllUsersByPath(AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for path.
        /// </summary>
        Account[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersByPath(result);
        }
        
        /// <summary>
        /// ID-only form of BeginGetAllUsersByPath.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllUsersIDsByPath(AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the path-based user ID request and returns its strings as received.
        /// </summary>
        string[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Sends every search filter by position. Several neighbouring parameters share a type:
        /// createdBefore and createdAfter, updatedAfter and notUpdatedAfter, and the bool pairs.
        /// Swapping two of them in a call still compiles but silently changes the query.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginSearchEntities(AbstractUserContext userContext, string textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
            // A nullable DateTime or FolderSearchType with no value travels as null, which is
            // different from passing a real date such as DateTime.MinValue. How null narrows the
            // search is left to the service.
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the matched entities as EntityHeaderData headers. An empty result and an
        /// exception are told apart only by whether this call throws.
        /// </summary>
        EntityHeaderData[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndSearchEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchEntities(result);
        }
        
        /// <summary>
        /// Turns a SystemFolder value into a request. The answer comes back as a plain string from
        /// the End method.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the folder identifier string for the SystemFolder passed to the Begin call.
        /// </summary>
        string Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetSystemFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// The actionTypes array is forwarded whole alongside folderID. Any filtering by action
        /// type happens remotely.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetFolderViewData(AbstractUserContext userContext, string folderID, EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one FolderViewData object for the requested folder.
        /// </summary>
        FolderViewData Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Fetches a single entity header by entityID.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetEntityByID(AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData for that ID. What an unknown ID yields depends on the
        /// service, since nothing is checked here.
        /// </summary>
        EntityHeaderData Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetEntityByID(System.IAsyncResult result) {
            return base.Channel.EndGetEntityByID(result);
        }
        
        /// <summary>
        /// Sends a batch of entity IDs in one request instead of one call per ID. The array is
        /// passed as is, including any duplicates.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetEntitiesEnsuringPermission(AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the headers the service lets through for the batch. The result length need not
        /// equal the number of IDs sent.
        /// </summary>
        EntityHeaderData[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// desiredCount is forwarded as an int with no range check, so zero or a negative value
        /// reaches the service unchanged.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an EntitySearchReturn wrapper rather than a bare array.
        /// </summary>
        EntitySearchReturn Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Narrows by both EntityTypeInfo types and ElementType values in addition to desiredCount;
        /// all three are forwarded in order after folderid.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] types, ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same EntitySearchReturn wrapper as EndGetEntitiesForFolder.
        /// </summary>
        EntitySearchReturn Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Looks up entities by a type name given as a string.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetTypeEntities(AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }
        
        /// <summary>
        /// The result is an untyped object array, so callers must cast each element to the type
        /// they expect.
        /// </summary>
        object[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetTypeEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// Asks whether folderId has subfolders anywhere in its tree.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginHasSubFoldersInTree(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a bool. An exception, rather than false, shows that the call itself failed.
        /// </summary>
        bool Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndHasSubFoldersInTree(System.IAsyncResult result) {
            return base.Channel.EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// Resolves an action from its unique name string.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetActionByUniqueName(AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the action as the base type BaseActionType; callers needing a specific action
        /// type cast the result.
        /// </summary>
        BaseActionType Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetActionByUniqueName(System.IAsyncResult result) {
            return base.Channel.EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// Takes only userContext, so the result depends on which user that context identifies.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetMyRecentFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// The full name pins the return type to the Folder class in the Services.Folder namespace,
        /// whose name matches that namespace's last segment.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetMyRecentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// Same request as BeginGetMyRecentFolders, but the result is shaped as FolderForTree
        /// items.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetMyRecentFoldersForTree(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFoldersForTree(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderForTree array for the current user's recent folders.
        /// </summary>
        FolderForTree[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFoldersForTree(result);
        }
        
        /// <summary>
        /// Adds folderId to the user's favorites. The request goes out as soon as this Begin call
        /// runs.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginAddFolderToFavorites(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddFolderToFavorites(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but it still has to be called: it completes the operation and rethrows
        /// any exception from the add.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndAddFolderToFavorites(System.IAsyncResult result) {
            base.Channel.EndAddFolderToFavorites(result);
        }
        
        /// <summary>
        /// Removes folderId from the user's favorites; the remote side decides what happens if the
        /// folder was not a favorite.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginRemoveFolderFromFavorites(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveFolderFromFavorites(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// As with the add, this End call is where a failed removal becomes visible to the caller.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndRemoveFolderFromFavorites(System.IAsyncResult result) {
            base.Channel.EndRemoveFolderFromFavorites(result);
        }
        
        /// <summary>
        /// Checks whether folderId is among the user's favorites.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginFolderInFavorites(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFolderInFavorites(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns true or false for the membership check.
        /// </summary>
        bool Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndFolderInFavorites(System.IAsyncResult result) {
            return base.Channel.EndFolderInFavorites(result);
        }
        
        /// <summary>
        /// Lists the user's favorite folders, identified only through userContext.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetMyFavorites(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavorites(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same fully qualified Folder type as EndGetMyRecentFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetMyFavorites(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavorites(result);
        }
        
        /// <summary>
        /// Note the context parameter name here; it is forwarded in the same position as
        /// userContext elsewhere. name and description are adjacent strings, so swapping them
        /// compiles unnoticed.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginCreate(AbstractUserContext context, string name, string description, string parentFolderID, ApplicationStoreData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service sends back for the create call.
        /// </summary>
        string Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndCreate(System.IAsyncResult result) {
            return base.Channel.EndCreate(result);
        }
        
        /// <summary>
        /// Reads the ApplicationStoreData stored with the folder given by folderEntityID.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginFetchData(AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ApplicationStoreData from the fetch.
        /// </summary>
        ApplicationStoreData Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndFetchData(System.IAsyncResult result) {
            return base.Channel.EndFetchData(result);
        }
        
        /// <summary>
        /// The delete is requested as soon as this Begin call runs; the matching End is where a
        /// failure shows up.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginDeleteFolderWithData(AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Call this to learn whether the delete succeeded. Skipping it leaves any exception
        /// unobserved.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndDeleteFolderWithData(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// Sends folderEntityID together with a full ApplicationStoreData object to be saved.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginSaveFolderWithData(AbstractUserContext context, string folderEntityID, ApplicationStoreData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save and rethrows any exception it raised.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndSaveFolderWithData(System.IAsyncResult result) {
            base.Channel.EndSaveFolderWithData(result);
        }
        
        /// <summary>
        /// Unlike BeginCreate, this takes only the ApplicationStoreData, with no name, description
        /// or parent folder ID.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginCreateAppStoreItem(AbstractUserContext userContext, ApplicationStoreData appStoreData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAppStoreItem(userContext, appStoreData, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result of creating the store item.
        /// </summary>
        string Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndCreateAppStoreItem(System.IAsyncResult result) {
            return base.Channel.EndCreateAppStoreItem(result);
        }
        
        /// <summary>
        /// Attaches a module file to entityId. The file travels as a TitleDescriptionAndFile, which
        /// bundles a title and description with the file.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginAddModuleFile(AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddModuleFile(userContext, entityId, file, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the upload; any exception from the transfer surfaces here.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndAddModuleFile(System.IAsyncResult result) {
            base.Channel.EndAddModuleFile(result);
        }
        
        /// <summary>
        /// Reads the module file for an application store ID. Note that the add method keys by
        /// entityId while this one takes applicationStoreId.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetModuleFile(AbstractUserContext userContext, string applicationStoreId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleFile(userContext, applicationStoreId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the module as FileData, a different type from the TitleDescriptionAndFile used
        /// to add it.
        /// </summary>
        TorveNor.Data.DataTypes.FileData Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetModuleFile(System.IAsyncResult result) {
            return base.Channel.EndGetModuleFile(result);
        }
        
        /// <summary>
        /// Update takes plain FileData plus an identifier, whereas add takes
        /// TitleDescriptionAndFile, so the two calls need different payload objects.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginUpdateModuleFile(AbstractUserContext userContext, string betaModuleFileId, TorveNor.Data.DataTypes.FileData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateModuleFile(userContext, betaModuleFileId, data, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the module file update.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndUpdateModuleFile(System.IAsyncResult result) {
            base.Channel.EndUpdateModuleFile(result);
        }
        
        /// <summary>
        /// Beta counterpart of BeginAddModuleFile, with the same entityId and
        /// TitleDescriptionAndFile arguments.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginAddBetaModuleFile(AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddBetaModuleFile(userContext, entityId, file, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the beta module upload.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndAddBetaModuleFile(System.IAsyncResult result) {
            base.Channel.EndAddBetaModuleFile(result);
        }
        
        /// <summary>
        /// Reads the beta module file by applicationStoreId, mirroring BeginGetModuleFile.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetBetaModuleFile(AbstractUserContext userContext, string applicationStoreId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBetaModuleFile(userContext, applicationStoreId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the beta module as FileData.
        /// </summary>
        TorveNor.Data.DataTypes.FileData Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetBetaModuleFile(System.IAsyncResult result) {
            return base.Channel.EndGetBetaModuleFile(result);
        }
        
        /// <summary>
        /// Beta counterpart of BeginUpdateModuleFile, with the same identifier and FileData
        /// arguments.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginUpdateBetaModuleFile(AbstractUserContext userContext, string betaModuleFileId, TorveNor.Data.DataTypes.FileData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateBetaModuleFile(userContext, betaModuleFileId, data, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the beta module update.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndUpdateBetaModuleFile(System.IAsyncResult result) {
            base.Channel.EndUpdateBetaModuleFile(result);
        }
        
        /// <summary>
        /// The context parameter is named abstractUserContext here, but it is forwarded exactly as
        /// userContext is in the other methods.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllApplicationStoreItems(AbstractUserContext abstractUserContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllApplicationStoreItems(abstractUserContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns every store item the service sends back, as ApplicationStoreData.
        /// </summary>
        ApplicationStoreData[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllApplicationStoreItems(System.IAsyncResult result) {
            return base.Channel.EndGetAllApplicationStoreItems(result);
        }
        
        /// <summary>
        /// Looks up one store item by applicationId.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetApplicationStoreItemById(AbstractUserContext userContext, string applicationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetApplicationStoreItemById(userContext, applicationId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ApplicationStoreData for that ID.
        /// </summary>
        ApplicationStoreData Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetApplicationStoreItemById(System.IAsyncResult result) {
            return base.Channel.EndGetApplicationStoreItemById(result);
        }
        
        /// <summary>
        /// Looks up one store item by applicationName instead of by ID; both lookups return the
        /// same type.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetApplicationStoreItemByName(AbstractUserContext userContext, string applicationName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetApplicationStoreItemByName(userContext, applicationName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ApplicationStoreData matched by name.
        /// </summary>
        ApplicationStoreData Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetApplicationStoreItemByName(System.IAsyncResult result) {
            return base.Channel.EndGetApplicationStoreItemByName(result);
        }
        
        /// <summary>
        /// Reads the icon for applicationId as file data.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetIconData(AbstractUserContext userContext, string applicationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIconData(userContext, applicationId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the icon as FileData.
        /// </summary>
        TorveNor.Data.DataTypes.FileData Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetIconData(System.IAsyncResult result) {
            return base.Channel.EndGetIconData(result);
        }
        
        /// <summary>
        /// Adds an icon using the same entityId and TitleDescriptionAndFile shape as the module
        /// file uploads.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginAddIconFile(AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddIconFile(userContext, entityId, file, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the icon upload.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndAddIconFile(System.IAsyncResult result) {
            base.Channel.EndAddIconFile(result);
        }
        
        /// <summary>
        /// Removes an item's icon. This method keys by applicationId, while BeginAddIconFile keys
        /// by entityId.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginDeleteItemIcon(AbstractUserContext userContext, string applicationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteItemIcon(userContext, applicationId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the icon removal and surfaces any exception from it.
        /// </summary>
        void Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndDeleteItemIcon(System.IAsyncResult result) {
            base.Channel.EndDeleteItemIcon(result);
        }
        
        /// <summary>
        /// Returns ApplicationStoreDataResult items rather than ApplicationStoreData, so the result
        /// type differs from that of BeginGetAllApplicationStoreItems.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllApplicationStoreItemsWithIcons(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllApplicationStoreItemsWithIcons(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ApplicationStoreDataResult array for the listing with icons.
        /// </summary>
        ApplicationStoreDataResult[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllApplicationStoreItemsWithIcons(System.IAsyncResult result) {
            return base.Channel.EndGetAllApplicationStoreItemsWithIcons(result);
        }
        
        /// <summary>
        /// Lists the documents belonging to the application folder given by folderId.
        /// </summary>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.BeginGetAllDocumentsByApplicationFolderId(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDocumentsByApplicationFolderId(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ApplicationStoreDocumentData array as received from the channel.
        /// </summary>
        ApplicationStoreDocumentData[] Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EndGetAllDocumentsByApplicationFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetAllDocumentsByApplicationFolderId(result);
        }
    }
}
