namespace Decisions.ApplicationStore.Service.AppStore {
    
    
    /// <summary>
    ///Wrapper class around communication service channel client. This is the client object created and used by the service reference in the app.
    ///</summary>
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService {
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            // Every operation in this client follows the same Begin/End pair. Begin starts the
            // call and returns an IAsyncResult. The matching End, called with that same
            // IAsyncResult, yields the result or throws. All calls go through one shared
            // base.Channel. If that channel faults, later calls on this client instance fail as
            // well, and a new client is needed.
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetAccountPermission(System.IAsyncResult result) {
            // Call this from the completion callback, where the operation has already finished.
            // Calling End before completion blocks the calling thread. Server faults surface here
            // as FaultException, and transport problems as CommunicationException or
            // TimeoutException. Pass each IAsyncResult to End only once, and only to the End that
            // matches its Begin.
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            // folderId and accountId are adjacent strings bound by position. Swapping them
            // compiles but queries the wrong folder or account.
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetAccountEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            // folderId and groupId are adjacent strings bound by position. Swapping them compiles
            // but queries the wrong folder or group.
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetGroupPermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetGroupEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            // The permission argument is forwarded as given. This variant returns full Account
            // objects, while GetAllUsersIDsWithAccess takes the same arguments and returns only ID
            // strings.
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            // This takes the same arguments as GetAllUsersWithAccess, but the End call returns
            // string IDs instead of Account objects.
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            // Unlike the WithAccess variants, this takes no permission argument, only the folder
            // ID.
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllEffectiveUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            // This is the group counterpart of GetAllUsersWithAccess, and its End call returns
            // Group objects.
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IContractService.EndGetAllGroupsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            // This takes the same arguments as GetAllGroupsWithAccess, but returns group ID
            // strings only.
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            // No permission argument is passed, only the folder ID.
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IContractService.EndGetAllGroups(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroups(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllGroupsIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            // No permission argument is passed. The End call returns Account objects.
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            // The ByPath operations take a path string where the plain ones take a folder ID.
            // Their result types match the plain ones. A folder ID passed here, or a path passed
            // to a plain variant, still compiles because both are strings.
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetAccountPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            // This is the path-based form of GetAccountEffectivePermission. The path string takes
            // the place of the folder ID.
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            // This is the path-based form of GetGroupPermission. The path string takes the place
            // of the folder ID.
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetGroupPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            // This is the path-based form of GetAllUsersWithAccess. The permission argument is
            // still forwarded unchanged.
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            // This is the path-based form of GetAllGroupsWithAccess, and it returns Group objects.
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IContractService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            // This is the path-based form of GetAllGroupsIDsWithAccess, and it returns ID strings
            // only.
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IContractService.EndGetAllGroupsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string[] IContractService.EndGetAllUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
            // The date filters come in pairs of the same type: createdBefore with createdAfter,
            // and updatedAfter with notUpdatedAfter. Swapping either pair compiles and inverts the
            // filter. Each nullable value, including folderSearchType, is forwarded as is, so null
            // reaches the server unchanged. The same holds for the two adjacent bool pairs,
            // excludeHidden with searchDescription and createdByMe with lastUpdatedByMe.
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.Data.ORMapper.EntityHeaderData[] IContractService.EndSearchEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchEntities(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
            // This takes the same filters, in the same order, as SearchEntities, plus
            // desiredResultCount before the callback. The count is not range-checked here, so zero
            // or a negative value reaches the server as given.
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] IContractService.EndSearchPlatformEntity(System.IAsyncResult result) {
            // Unlike SearchEntities, this returns PlatformEntityData rather than EntityHeaderData,
            // so results from the two searches are not interchangeable.
            return base.Channel.EndSearchPlatformEntity(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
            // The folder is chosen by the SystemFolder value. The ID string comes back from
            // EndGetSystemFolderID.
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string IContractService.EndGetSystemFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            // folderID and the actionTypes array are passed through unchanged. A null actionTypes
            // array is not replaced here.
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData IContractService.EndGetFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
            // The entity ID is forwarded unchanged. EndGetEntityByID returns a single
            // EntityHeaderData, not an array.
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.Data.ORMapper.EntityHeaderData IContractService.EndGetEntityByID(System.IAsyncResult result) {
            return base.Channel.EndGetEntityByID(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
            // The whole array of IDs is sent in one call. Duplicates or nulls inside it are not
            // filtered here.
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.Data.ORMapper.EntityHeaderData[] IContractService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
            // desiredCount is forwarded without any range check. folderid and typeNames are
            // likewise passed through unchanged, including null.
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IContractService.EndGetEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
            // This takes the same folder and count arguments as GetEntitiesForFolder, plus an
            // elementTypes array. Both arrays are forwarded as given, and neither is checked for
            // null or empty here.
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IContractService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        object[] IContractService.EndGetTypeEntities(System.IAsyncResult result) {
            // The result is an untyped object array. Callers must cast each element to the type it
            // really holds, and a wrong cast fails only at run time on the client.
            return base.Channel.EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            // The answer comes back as a bool from EndHasSubFoldersInTree. Failures raise
            // exceptions there rather than returning false.
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        bool IContractService.EndHasSubFoldersInTree(System.IAsyncResult result) {
            return base.Channel.EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
            // The action is looked up by its unique name string, which is passed through
            // unchanged.
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Actions.BaseActionType IContractService.EndGetActionByUniqueName(System.IAsyncResult result) {
            return base.Channel.EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Only the user context is sent. The folder list comes back from
            // EndGetMyRecentFolders.
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndGetMyRecentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Contract data, System.AsyncCallback callback, object asyncState) {
            // Create takes name, description and parentFolderID as adjacent strings. Swapping them
            // compiles and files the data under the wrong names or folder.
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string IContractService.EndCreate(System.IAsyncResult result) {
            return base.Channel.EndCreate(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            // The Contract comes back from EndFetchData, not from this call.
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        Contract IContractService.EndFetchData(System.IAsyncResult result) {
            return base.Channel.EndFetchData(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        void IContractService.EndDeleteFolderWithData(System.IAsyncResult result) {
            // This returns nothing, but it must still be called. A failed delete is reported only
            // as an exception thrown from here.
            base.Channel.EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Contract data, System.AsyncCallback callback, object asyncState) {
            // folderEntityID identifies the target, and data is sent as the full Contract object.
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        void IContractService.EndSaveFolderWithData(System.IAsyncResult result) {
            // This returns nothing, but it must still be called. A failed save is reported only as
            // an exception thrown from here, so without this call the caller cannot tell the save
            // did not happen.
            base.Channel.EndSaveFolderWithData(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginCreateContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string accountEmail, string accountPassword, Contract contract, System.AsyncCallback callback, object asyncState) {
            // accountEmail and accountPassword are adjacent strings bound by position, as are
            // parentFolderId and accountEmail before them. Swapping them still compiles and sends
            // the password in the email field. All values, including the password, go to the
            // channel as plain string arguments with no checking here.
            return base.Channel.BeginCreateContract(userContext, parentFolderId, accountEmail, accountPassword, contract, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        string IContractService.EndCreateContract(System.IAsyncResult result) {
            // Any server-side rejection of the new contract arrives here as an exception, not from
            // BeginCreateContract.
            return base.Channel.EndCreateContract(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginCanCreateContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string contractName, System.AsyncCallback callback, object asyncState) {
            // Checking and creating are two separate round trips. Nothing in this client links a
            // true answer here to a later BeginCreateContract, so the create call can still fail.
            return base.Channel.BeginCanCreateContract(context, contractName, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        bool IContractService.EndCanCreateContract(System.IAsyncResult result) {
            // A false result is a normal answer, not an error. Errors in the check itself are
            // thrown from this call instead.
            return base.Channel.EndCanCreateContract(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetContractByCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string company, System.AsyncCallback callback, object asyncState) {
            // company is forwarded as given. Whether a match is found is reported only through
            // EndGetContractByCompany.
            return base.Channel.BeginGetContractByCompany(userContext, company, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        Contract IContractService.EndGetContractByCompany(System.IAsyncResult result) {
            return base.Channel.EndGetContractByCompany(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginDeleteContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteContract(userContext, contractId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        void IContractService.EndDeleteContract(System.IAsyncResult result) {
            // This returns nothing, but it must still be called. A failed contract delete is
            // reported only as an exception thrown from here.
            base.Channel.EndDeleteContract(result);
        }
        
        /// <summary>
        /// Begins an asynchronous call to our channel service.
        /// </summary>
        System.IAsyncResult IContractService.BeginInstallTenant(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractName, string instanceName, string databaseName, string dbServerName, string hostServerName, string userEmail, string userPwd, string[] modules, bool startInstance, System.AsyncCallback callback, object asyncState) {
            // Seven string parameters sit side by side: contractName, instanceName, databaseName,
            // dbServerName, hostServerName, userEmail and userPwd. The call binds them by
            // position, so swapping any two still compiles and sends the values to the wrong
            // fields. Keep this order exactly as in the interface. The modules array and
            // startInstance flag are forwarded as given, and a null or empty modules array is not
            // checked here.
            return base.Channel.BeginInstallTenant(userContext, contractName, instanceName, databaseName, dbServerName, hostServerName, userEmail, userPwd, modules, startInstance, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an asynchronous call to the channel service.
        /// </summary>
        /// <param name="result">The async result that will be passed, used to process the async response.</param>
        /// <returns>Returns the response from the service method.</returns>
        void IContractService.EndInstallTenant(System.IAsyncResult result) {
            // This returns nothing, but it must still be called with the result from
            // BeginInstallTenant. A server fault or communication failure during installation is
            // only raised from this call, so skipping it hides the failure.
            base.Channel.EndInstallTenant(result);
        }
        
        /// <summary>
        /// The object array and IAsyncResult shape lets this method be used where a begin-operation
        /// delegate is expected. The input values are ignored because opening a channel takes no
        /// arguments.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // BeginOpen and EndOpen are explicit ICommunicationObject implementations on
            // ClientBase, so the cast is needed to reach them from inside the class. Opening
            // happens asynchronously, and the callback and state are handed through unchanged.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// EndOpen rethrows any failure from the open, such as a timeout or communication error, so
        /// errors surface here and not in OnBeginOpen.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening produces no output values, so callers of this delegate-shaped method always
            // receive null rather than an empty array.
            return null;
        }
    }
}
