/*
 * Exposes the IContractService operations by forwarding each explicit Begin/End pair to the
 * channel that ClientBase holds, so every result comes back through the IAsyncResult returned by
 * the Begin call. Opening and closing are offered as event-style asynchronous calls: OpenAsync and
 * CloseAsync build three delegates once, hand them to ClientBase.InvokeAsync, and the completion
 * callbacks wrap the outcome in AsyncCompletedEventArgs for whatever is stored in e or f. The
 * public virtual methods at the end turn Begin/End pairs into blocking calls by starting each
 * operation with no callback and calling End on the same result straight away. Each End call must
 * receive the IAsyncResult produced by its own matching Begin call.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    
    
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService {

        /// <summary>
        /// Explicit interface implementation, so this member is reachable only through an
        /// IContractService reference; that is why the blocking wrappers further down cast this to
        /// IContractService before calling Begin and End. The channel's IAsyncResult is returned
        /// unchanged, and callback and asyncState go to the channel exactly as the caller supplied
        /// them.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }

        /// <summary>
        /// Pass the IAsyncResult returned by the matching Begin call. In the Begin/End pattern the
        /// End call finishes the operation and hands back its value, and an error from the remote
        /// call is raised here rather than in Begin.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }

        /// <summary>
        /// Same forwarding shape as the account lookup above, but keyed by groupId instead of
        /// accountId; path and groupId are both strings, so swapping them would still compile and
        /// would send the wrong values to the channel.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetGroupPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }

        /// <summary>
        /// Mirrors the group lookup just above under a different channel operation; the arguments
        /// are forwarded in the same order, and the result type is the same FolderPermission.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }

        /// <summary>
        /// The FolderPermission argument is forwarded untouched. Any meaning it has for selecting
        /// accounts is decided by the channel, not by this client.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }

        /// <summary>
        /// Same inputs as the Account[] form above, but the matching End call yields a string[]
        /// rather than Account objects.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

         string[] IContractService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }

        /// <summary>
        /// Takes the same four data arguments as the non-effective account query at 32, and is
        /// forwarded through a separate channel operation with its own End call.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }

        /// <summary>
        /// String-ID counterpart of the effective-users query above; the IAsyncResult it returns
        /// must be passed to EndGetAllEffectiveUsersIDsWithAccessByPath, not to the Account[] End
        /// method.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

         string[] IContractService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }

        /// <summary>
        /// Unlike the queries above, this one takes no FolderPermission argument, only the user
        /// context and path.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }

        /// <summary>
        /// ID-returning counterpart of the query at 64, with the same two data arguments.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }

         string[] IContractService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }

        /// <summary>
        /// Group counterpart of the account queries; its End call returns Group[] instead of
        /// Account[].
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Group[] IContractService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }

        /// <summary>
        /// Returns group identifiers as strings through EndGetAllGroupsIDsWithAccessByPath, keeping
        /// the permission argument of the Group[] form above.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }

         string[] IContractService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }

        /// <summary>
        /// Group query by path alone, with no permission argument, like the account query at 64.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Group[] IContractService.EndGetAllGroupsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsByPath(result);
        }

        /// <summary>
        /// String-ID form of the group query at 96.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }

         string[] IContractService.EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }

        /// <summary>
        /// Account query by path alone; its result comes back through EndGetAllUsersByPath as
        /// Account[].
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersByPath(result);
        }

        /// <summary>
        /// String-ID form of the account query at 112, again with only user context and path as
        /// inputs.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }

         string[] IContractService.EndGetAllUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }

        /// <summary>
        /// The fourteen data arguments are forwarded in their declared order, with the nullable
        /// dates and folderSearchType passed through as they are, null included. Several neighbours
        /// share a type (createdBefore and createdAfter, createdByMe and lastUpdatedByMe,
        /// updatedAfter and notUpdatedAfter), so a reordering in IContractService would still
        /// compile while sending values to the wrong slot.
        /// </summary>
        System.IAsyncResult IContractService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }

        /// <summary>
        /// Returns an array of EntityHeaderData; how it is ordered or limited is left to the
        /// channel.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IContractService.EndSearchEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchEntities(result);
        }

        /// <summary>
        /// The SystemFolder value is forwarded as given, and the matching End call returns the
        /// folder ID as a string.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }

        string IContractService.EndGetSystemFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetSystemFolderID(result);
        }

        /// <summary>
        /// The actionTypes array is forwarded as a whole to the channel together with folderID.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderViewData IContractService.EndGetFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetFolderViewData(result);
        }

        /// <summary>
        /// Single-entity lookup by string ID; its End call returns one EntityHeaderData rather than
        /// an array.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData IContractService.EndGetEntityByID(System.IAsyncResult result) {
            return base.Channel.EndGetEntityByID(result);
        }

        /// <summary>
        /// Sends the whole array of IDs in one channel call instead of one call per ID.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] IContractService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }

        /// <summary>
        /// desiredCount goes to the channel without any range check here, so zero or negative
        /// values reach the service as they are.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IContractService.EndGetEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesForFolder(result);
        }

        /// <summary>
        /// Adds an ElementType[] filter alongside the EntityTypeInfo[] one used at 168, and both
        /// arrays travel in a single call.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IContractService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }

        System.IAsyncResult IContractService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }

        /// <summary>
        /// The result is typed only as object[], so callers have to cast each element to the type
        /// they expect.
        /// </summary>
        object[] IContractService.EndGetTypeEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTypeEntities(result);
        }

        /// <summary>
        /// The boolean answer is available only once EndHasSubFoldersInTree is called with this
        /// IAsyncResult.
        /// </summary>
        System.IAsyncResult IContractService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }

        bool IContractService.EndHasSubFoldersInTree(System.IAsyncResult result) {
            return base.Channel.EndHasSubFoldersInTree(result);
        }

        /// <summary>
        /// Looks up an action by its unique name string; the End call returns it as BaseActionType.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType IContractService.EndGetActionByUniqueName(System.IAsyncResult result) {
            return base.Channel.EndGetActionByUniqueName(result);
        }

        /// <summary>
        /// Takes no argument other than the user context, so the folders returned depend only on
        /// that context.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndGetMyRecentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFolders(result);
        }

        /// <summary>
        /// Same input as the recent-folders call above, but its End call returns FolderForTree[]
        /// instead of Folder[].
        /// </summary>
        System.IAsyncResult IContractService.BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFoldersForTree(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IContractService.EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFoldersForTree(result);
        }

        /// <summary>
        /// Its End call returns void, but it still has to be called to finish the operation and
        /// bring out any error.
        /// </summary>
        System.IAsyncResult IContractService.BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddFolderToFavorites(userContext, folderId, callback, asyncState);
        }

        void IContractService.EndAddFolderToFavorites(System.IAsyncResult result) {
            base.Channel.EndAddFolderToFavorites(result);
        }

        /// <summary>
        /// Forwarded like the add call above; as with every void End method, skipping
        /// EndRemoveFolderFromFavorites leaves the outcome unobserved.
        /// </summary>
        System.IAsyncResult IContractService.BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveFolderFromFavorites(userContext, folderId, callback, asyncState);
        }

        void IContractService.EndRemoveFolderFromFavorites(System.IAsyncResult result) {
            base.Channel.EndRemoveFolderFromFavorites(result);
        }

        /// <summary>
        /// Returns a boolean through EndFolderInFavorites for the given folderId.
        /// </summary>
        System.IAsyncResult IContractService.BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFolderInFavorites(userContext, folderId, callback, asyncState);
        }

        bool IContractService.EndFolderInFavorites(System.IAsyncResult result) {
            return base.Channel.EndFolderInFavorites(result);
        }

        /// <summary>
        /// Only the user context is sent; the favourites returned come from the channel.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavorites(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndGetMyFavorites(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavorites(result);
        }

        /// <summary>
        /// The first parameter is named context here rather than userContext, but it is still
        /// forwarded first. The Contract payload goes with name, description and parentFolderID,
        /// and EndCreate returns a string.
        /// </summary>
        System.IAsyncResult IContractService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.ApplicationStore.Service.AppStore.Contract data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }

        string IContractService.EndCreate(System.IAsyncResult result) {
            return base.Channel.EndCreate(result);
        }

        /// <summary>
        /// Takes a folderEntityID and returns the Contract stored for it through EndFetchData.
        /// </summary>
        System.IAsyncResult IContractService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }

        Decisions.ApplicationStore.Service.AppStore.Contract IContractService.EndFetchData(System.IAsyncResult result) {
            return base.Channel.EndFetchData(result);
        }

        /// <summary>
        /// Void operation keyed by folderEntityID; EndDeleteFolderWithData must still be called to
        /// finish it.
        /// </summary>
        System.IAsyncResult IContractService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }

        void IContractService.EndDeleteFolderWithData(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderWithData(result);
        }

        /// <summary>
        /// Sends the full Contract object together with the folderEntityID it belongs to, and
        /// EndSaveFolderWithData returns nothing.
        /// </summary>
        System.IAsyncResult IContractService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.ApplicationStore.Service.AppStore.Contract data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }

        void IContractService.EndSaveFolderWithData(System.IAsyncResult result) {
            base.Channel.EndSaveFolderWithData(result);
        }

        /// <summary>
        /// The account email and password strings are forwarded to the channel as given, together
        /// with the Contract and the parent folder ID; EndCreateContract returns a string.
        /// </summary>
        System.IAsyncResult IContractService.BeginCreateContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string accountEmail, string accountPassword, Decisions.ApplicationStore.Service.AppStore.Contract contract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateContract(userContext, parentFolderId, accountEmail, accountPassword, contract, callback, asyncState);
        }

        string IContractService.EndCreateContract(System.IAsyncResult result) {
            return base.Channel.EndCreateContract(result);
        }

        /// <summary>
        /// Looks up a Contract by the company string; the matching End call returns it.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetContractByCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string company, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContractByCompany(userContext, company, callback, asyncState);
        }

        Decisions.ApplicationStore.Service.AppStore.Contract IContractService.EndGetContractByCompany(System.IAsyncResult result) {
            return base.Channel.EndGetContractByCompany(result);
        }

        /// <summary>
        /// InvokeAsync calls this with the inValues it was given, which is null for opening (see
        /// 343), so the array is ignored. It starts an asynchronous open of this client through
        /// ICommunicationObject.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        /// <summary>
        /// Opening produces no output values, so the object[] that InvokeAsync expects back is
        /// null.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        /// <summary>
        /// InvokeAsync delivers an InvokeAsyncCompletedEventArgs as state. When e is set, its
        /// error, cancellation flag and user state are copied into a fresh AsyncCompletedEventArgs
        /// and passed to e with this client as sender; when e is null, the outcome is not reported
        /// any further.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.e != null)) {
                System.ServiceModel.ClientBase<IContractService>.InvokeAsyncCompletedEventArgs args = ((System.ServiceModel.ClientBase<IContractService>.InvokeAsyncCompletedEventArgs)(state));
                this.e(this, new System.ComponentModel.AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Begins an asynchronous operation to open the WCF client connection.
        /// </summary>
        public void OpenAsync() {
            // Passes a null userState, so the completion arguments carry null as UserState.
            this.OpenAsync(null);
        }

        /// <summary>
        /// Begins an asynchronous operation to open the WCF client connection.
        /// </summary>
        /// <param name="userState">
        /// A user-specified opaque object to be passed to the open completed event handler when the operation completes.
        /// </param>
        public void OpenAsync(object userState) {
            // The three delegates are created on the first OpenAsync call and reused by later
            // calls instead of being rebuilt each time.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IContractService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IContractService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // InvokeAsync runs OnBeginOpen, then OnEndOpen when the open finishes, then posts
            // OnOpenCompleted through the SendOrPostCallback; userState comes back as UserState in
            // the completion arguments.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        /// <summary>
        /// Close counterpart of OnBeginOpen; the inValues array is ignored because CloseAsync
        /// passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        /// <summary>
        /// Closing produces no output values either, so null is returned to InvokeAsync.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        /// <summary>
        /// Same unwrapping as OnOpenCompleted, but reports to f; with f unset, the close outcome is
        /// not reported.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.f != null)) {
                System.ServiceModel.ClientBase<IContractService>.InvokeAsyncCompletedEventArgs args = ((System.ServiceModel.ClientBase<IContractService>.InvokeAsyncCompletedEventArgs)(state));
                this.f(this, new System.ComponentModel.AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Begins an asynchronous operation to close the WCF client connection.
        /// </summary>
        public void CloseAsync() {
            // Forwards with a null userState, just as OpenAsync does.
            this.CloseAsync(null);
        }

        /// <summary>
        /// Begins an asynchronous operation to close the WCF client connection.
        /// </summary>
        /// <param name="userState">
        /// A user-specified opaque object to be passed to the close completed event handler when the operation completes.
        /// </param>
        public void CloseAsync(object userState) {
            // Lazily built and cached like the open delegates, in their own separate fields, so
            // open and close never share a delegate.
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IContractService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IContractService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Same InvokeAsync sequence as at 343, wired to the close delegates.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        /// <summary>
        /// ClientBase calls this override to obtain the channel object, which is what base.Channel
        /// refers to in the explicit members above.
        /// </summary>
        protected override IContractService CreateChannel() {
            return new ContractServiceWCFClient.ContractServiceClientChannel(this);
        }

        /// <summary>
        /// GetSessionUserContext
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // Turns the asynchronous pair into a blocking call: Begin is started with no callback
            // or state, and the End call that follows waits for the operation to finish, then
            // returns its result or raises its error.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IContractService)(this)).EndGetSessionUserContext(asyncResult);
        }

        /// <summary>
        /// GetPasswordUserContext
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            // Same blocking pattern as GetSessionUserContext, returning a
            // PasswordCredentialsUserContext from the same two string inputs.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IContractService)(this)).EndGetPasswordUserContext(asyncResult);
        }

        /// <summary>
        /// GetGuestUserContext
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            // Needs no credentials; only the null callback and state are passed to Begin before
            // End blocks for the result.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetGuestUserContext(null, null);
            return ((IContractService)(this)).EndGetGuestUserContext(asyncResult);
        }

        /// <summary>
        /// Exists
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // The boolean comes straight from EndExists after it blocks on the result of
            // BeginExists.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginExists(userContext, id, null, null);
            return ((IContractService)(this)).EndExists(asyncResult);
        }

        /// <summary>
        /// GetByFolderID
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            // Blocking wrapper that returns the Folder[] for folderID.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IContractService)(this)).EndGetByFolderID(asyncResult);
        }

        /// <summary>
        /// GetByID
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Returns a single Folder for the given id, blocking until EndGetByID returns.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IContractService)(this)).EndGetByID(asyncResult);
        }

        /// <summary>
        /// GetAll
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Only the user context is sent; the call blocks until EndGetAll returns the Folder[].
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetAll(userContext, null, null);
            return ((IContractService)(this)).EndGetAll(asyncResult);
        }

        /// <summary>
        /// Save
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            // Void wrapper: EndSave is still called so the caller waits for completion and sees
            // any error.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginSave(userContext, entity, null, null);
            ((IContractService)(this)).EndSave(asyncResult);
        }

        /// <summary>
        /// Delete
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Blocks on EndDelete in the same way as Save, so a failed delete is raised to the
            // caller of this method.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginDelete(userContext, id, null, null);
            ((IContractService)(this)).EndDelete(asyncResult);
        }

        /// <summary>
        /// Search
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            // searchFor and matchType are forwarded unchanged, and the Folder[] result is returned
            // once EndSearch completes.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IContractService)(this)).EndSearch(asyncResult);
        }

        /// <summary>
        /// GetMyFavoritesForTree
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Returns the favourites in FolderForTree form, blocking on EndGetMyFavoritesForTree.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((IContractService)(this)).EndGetMyFavoritesForTree(asyncResult);
        }

        /// <summary>
        /// RecentIsEmpty
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Boolean query that takes only the user context; the answer comes from
            // EndRecentIsEmpty.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((IContractService)(this)).EndRecentIsEmpty(asyncResult);
        }

        /// <summary>
        /// FavoritesIsEmpty
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Same shape as RecentIsEmpty, through the FavoritesIsEmpty pair.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((IContractService)(this)).EndFavoritesIsEmpty(asyncResult);
        }

        /// <summary>
        /// MoveToFolder
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            // entityTypeName, entityId and folderId are all strings passed in order, so swapping
            // any two still compiles; the method returns once EndMoveToFolder completes.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((IContractService)(this)).EndMoveToFolder(asyncResult);
        }

        /// <summary>
        /// EnablePermissionInheritance
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Void blocking wrapper keyed by folderId; it returns only after
            // EndEnablePermissionInheritance has run.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((IContractService)(this)).EndEnablePermissionInheritance(asyncResult);
        }

        /// <summary>
        /// DisablePermissionInheritance
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Counterpart of EnablePermissionInheritance with the same single folderId input, also
            // waiting on its End call.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((IContractService)(this)).EndDisablePermissionInheritance(asyncResult);
        }

        /// <summary>
        /// GetDefaultFolderViewDataForAccount
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // Sends accountId together with the action types and blocks for the FolderViewData.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((IContractService)(this)).EndGetDefaultFolderViewDataForAccount(asyncResult);
        }

        /// <summary>
        /// GetMyDefaultFolderViewData
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // Like the account-specific form above but without an accountId, so only the user
            // context sets which view data comes back.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((IContractService)(this)).EndGetMyDefaultFolderViewData(asyncResult);
        }

        /// <summary>
        /// GetDefaultFolderIDForAccount
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            // Returns the folder ID string for accountId after blocking on
            // EndGetDefaultFolderIDForAccount.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((IContractService)(this)).EndGetDefaultFolderIDForAccount(asyncResult);
        }

        /// <summary>
        /// GetMyDefaultFolderID
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Context-only form of the call above; the string ID is returned once
            // EndGetMyDefaultFolderID completes.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((IContractService)(this)).EndGetMyDefaultFolderID(asyncResult);
        }
    }
}
