/*
 * Gives callers a blocking, synchronous face over an asset service whose contract is built from
 * Begin/End asynchronous operation pairs, together with the channel that turns each call into a
 * named service invocation. Each public wrapper in AssetServiceWCFClient calls the matching Begin
 * method through the IAssetService interface with no callback and no state. It then passes the
 * returned IAsyncResult straight to the matching End method, which waits for the reply and returns
 * the result or rethrows a service fault. The nested AssetServiceClientChannel does the invocation
 * work: its Begin methods pack parameters into an object array in contract order and call
 * ChannelBase.BeginInvoke with the operation name, and its End methods call EndInvoke with the
 * same name and cast the returned object. In every wrapper and channel pair, End must receive the
 * IAsyncResult produced by the matching Begin.
 */
namespace Decisions.TaskTracking.Service.Asset {
    public partial class AssetServiceWCFClient : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService>, Decisions.TaskTracking.Service.Asset.IAssetService {
        /// <summary>
        /// Returns the permission one group holds on the item at path. Like every wrapper here it
        /// is virtual, so a subclass can replace the remote round trip with its own result. The
        /// body adds no checks, so a null path or groupId reaches the service unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
             // Passing null for both callback and asyncState means no completion notification is
             // raised; the calling thread collects the outcome itself on the next line.
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            // End blocks until the reply arrives, so this wrapper holds the calling thread for the
            // whole round trip. A fault returned by the service operation surfaces as an exception
            // thrown from this End call.
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetGroupPermissionByPath(asyncResult);
        }
        /// <summary>
        /// Same shape as GetGroupPermissionByPath but calls a separate operation on the service.
        /// Any difference between the plain and effective answers is computed remotely, not by this
        /// proxy.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetGroupEffectivePermissionByPath(asyncResult);
        }
        /// <summary>
        /// Returns full Account objects for users who hold the given permission on path.
        /// GetAllUsersIDsWithAccessByPath below takes identical arguments but returns only
        /// identifier strings, for callers that just compare or store ids.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllUsersWithAccessByPath(asyncResult);
        }
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllUsersIDsWithAccessByPath(asyncResult);
        }
        /// <summary>
        /// Effective counterpart of GetAllUsersWithAccessByPath with the same three arguments. The
        /// two names differ only by one word, so picking the wrong one compiles and runs but asks
        /// the service a different question.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllEffectiveUsersWithAccessByPath(asyncResult);
        }
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(asyncResult);
        }
        /// <summary>
        /// Unlike the WithAccess variants, this overload takes no permission filter, only the user
        /// context and path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllEffectiveUsersByPath(asyncResult);
        }
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllEffectiveUsersIDsByPath(asyncResult);
        }
        /// <summary>
        /// Group-level mirror of GetAllUsersWithAccessByPath: same arguments, but it returns Group
        /// objects. The IDs variant on the next method returns plain strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllGroupsWithAccessByPath(asyncResult);
        }
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllGroupsIDsWithAccessByPath(asyncResult);
        }
        /// <summary>
        /// Lists groups for a path without a permission filter. GetAllUsersByPath further down is
        /// the user-level equivalent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllGroupsByPath(asyncResult);
        }
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllGroupsIDsByPath(asyncResult);
        }
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllUsersByPath(asyncResult);
        }
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllUsersIDsByPath(asyncResult);
        }
        /// <summary>
        /// Every filter is positional, and several neighbours share a type. createdBefore and
        /// createdAfter are both DateTime?, updatedAfter and notUpdatedAfter are both DateTime?,
        /// and createdByMe and lastUpdatedByMe are both bool. Swapping either member of a pair in
        /// the Begin call would still compile and silently change the query. Null nullable values
        /// and a null tags array are forwarded untouched, so their meaning is decided by the
        /// service.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
             // The Begin call takes the fourteen search arguments in declaration order, followed
             // by callback and asyncState, both null here.
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSearchEntities(asyncResult);
        }
        /// <summary>
        /// Takes the same filters as SearchEntities plus desiredResultCount, and returns
        /// PlatformEntityData rather than EntityHeaderData. The count is passed through as given,
        /// so zero or negative values are left to the service to interpret.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
             // desiredResultCount sits after folderSearchType and just before the two trailing
             // nulls. Its position must match the Begin signature exactly.
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSearchPlatformEntity(asyncResult);
        }
        /// <summary>
        /// Resolves a SystemFolder value to a folder id string through the service. Nothing here
        /// caches the answer, so repeated calls each make a fresh round trip.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetSystemFolderID(asyncResult);
        }
        /// <summary>
        /// Sends folderID together with the requested actionTypes array in one request and returns
        /// whatever FolderViewData the service assembles. A null or empty actionTypes array is
        /// forwarded as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetFolderViewData(asyncResult);
        }
        /// <summary>
        /// Fetches one entity header by id. For several ids, GetEntitiesEnsuringPermission below
        /// takes an array and needs only one round trip instead of one per id.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetEntityByID(asyncResult);
        }
        /// <summary>
        /// The whole entityID array travels in a single request. Any filtering or ordering of the
        /// returned headers happens on the service side.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetEntitiesEnsuringPermission(asyncResult);
        }
        /// <summary>
        /// desiredCount is forwarded unchanged alongside the folder id and type filter. The
        /// returned EntitySearchReturn is whatever the service builds; no trimming happens here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetEntitiesForFolder(asyncResult);
        }
        /// <summary>
        /// Adds an ElementType filter to the GetEntitiesForFolder arguments. types and elementTypes
        /// are both arrays and sit next to each other, so their order in the Begin call matters.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetElementRegistrationEntitiesForFolder(asyncResult);
        }
        /// <summary>
        /// Returns an untyped object array. Callers must cast each element themselves, because
        /// nothing here checks element types.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetTypeEntities(asyncResult);
        }
        /// <summary>
        /// Answers a yes/no question about the folder tree under folderId with one service call.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndHasSubFoldersInTree(asyncResult);
        }
        /// <summary>
        /// Looks up an action definition by its unique name string and returns it as
        /// BaseActionType; callers needing a specific subtype must cast.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetActionByUniqueName(asyncResult);
        }
        /// <summary>
        /// The user context is the only input, so which folders come back depends entirely on the
        /// user the service resolves from it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyRecentFolders(asyncResult);
        }
        /// <summary>
        /// Returns the id string the service assigns to the new asset. CreateAssetWithId further
        /// down instead takes the id from the caller and returns nothing.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, AssetData data) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndCreate(asyncResult);
        }
        /// <summary>
        /// Reads the AssetData stored for folderEntityID. SaveFolderWithData and
        /// DeleteFolderWithData below address the same record by the same kind of id.
        /// </summary>
        public virtual AssetData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndFetchData(asyncResult);
        }
        /// <summary>
        /// void wrapper: there is no result to return, but End is still called on the next line.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
             // End must follow even though nothing is returned. Without it, a fault from the
             // delete would go unobserved and the wrapper would return before the operation
             // finished.
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndDeleteFolderWithData(asyncResult);
        }
        /// <summary>
        /// Sends the full AssetData for folderEntityID in one call. Whether it replaces or merges
        /// existing data is decided by the service.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, AssetData data) {
             // As with the delete, End is called only to wait for completion and surface any
             // fault.
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSaveFolderWithData(asyncResult);
        }
        /// <summary>
        /// Looks up one asset status by id. GetAssetStatuses lists them all and
        /// GetAssetStatusByName looks one up by name; the three are separate service operations.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.AssetStatus GetAssetStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetStatusId) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAssetStatus(userContext, assetStatusId, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAssetStatus(asyncResult);
        }
        public virtual Decisions.Tasks.Service.CMDB.AssetStatus[] GetAssetStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAssetStatuses(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAssetStatuses(asyncResult);
        }
        /// <summary>
        /// Name-based lookup. Any matching rules such as case handling and what comes back when no
        /// status matches belong to the service.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.AssetStatus GetAssetStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string statusName) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAssetStatusByName(userContext, statusName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAssetStatusByName(asyncResult);
        }
        /// <summary>
        /// Operation statuses follow the same id, list and by-name pattern as asset statuses above,
        /// with their own set of three operations.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.AssetOperationStatus GetAssetOperationStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetStatusId) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAssetOperationStatus(userContext, assetStatusId, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAssetOperationStatus(asyncResult);
        }
        public virtual Decisions.Tasks.Service.CMDB.AssetOperationStatus[] GetAssetOperationStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAssetOperationStatuses(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAssetOperationStatuses(asyncResult);
        }
        public virtual Decisions.Tasks.Service.CMDB.AssetOperationStatus GetAssetOperationStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string statusName) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAssetOperationStatusByName(userContext, statusName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAssetOperationStatusByName(asyncResult);
        }
        /// <summary>
        /// Computer types repeat the same three-way lookup: by id here, a full list next, and by
        /// name after that.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.ComputerType GetComputerType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string computerTypeId) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetComputerType(userContext, computerTypeId, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetComputerType(asyncResult);
        }
        public virtual Decisions.Tasks.Service.CMDB.ComputerType[] GetComputerTypes(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetComputerTypes(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetComputerTypes(asyncResult);
        }
        public virtual Decisions.Tasks.Service.CMDB.ComputerType GetComputerTypeByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string computerTypeName) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetComputerTypeByName(userContext, computerTypeName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetComputerTypeByName(asyncResult);
        }
        /// <summary>
        /// Manufacturer, contract, department and lease lookups below all take only a name string
        /// and return a single object. None offers an id or list variant in this proxy.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.Manufacturer GetManufacturerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string manufacturerName) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetManufacturerByName(userContext, manufacturerName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetManufacturerByName(asyncResult);
        }
        public virtual Decisions.Tasks.Service.CMDB.Contract GetContractByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractName) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetContractByName(userContext, contractName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetContractByName(asyncResult);
        }
        public virtual Decisions.Tasks.Service.CMDB.Department GetDepartmentByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string departmentName) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetDepartmentByName(userContext, departmentName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetDepartmentByName(asyncResult);
        }
        public virtual Decisions.Tasks.Service.CMDB.Lease GetLeaseByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string leaseName) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetLeaseByName(userContext, leaseName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetLeaseByName(asyncResult);
        }
        /// <summary>
        /// Returns only assets tied to the calling user as the service resolves them from
        /// userContext. GetAllAssets further down takes the same single argument but is not limited
        /// to that user.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Asset.AssetData[] GetMyAssets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyAssets(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyAssets(asyncResult);
        }
        /// <summary>
        /// Computers, peripherals and office equipment each have their own "My" operation, and each
        /// returns a different element type.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.Computer[] GetMyComputers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyComputers(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyComputers(asyncResult);
        }
        /// <summary>
        /// Finds an asset by agentId rather than by folder entity id.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Asset.AssetData GetAssetByAgentId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string agentId) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAssetByAgentId(userContext, agentId, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAssetByAgentId(asyncResult);
        }
        public virtual Decisions.Tasks.Service.CMDB.AbstractPeripheralItem[] GetMyPeripherals(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyPeripherals(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyPeripherals(asyncResult);
        }
        public virtual Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem[] GetMyOfficeEquipment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyOfficeEquipment(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyOfficeEquipment(asyncResult);
        }
        /// <summary>
        /// assetId and taskId are both strings and come in that order. Swapping them compiles and
        /// would ask the service to link the wrong pair.
        /// </summary>
        public virtual void AssociateTaskToAsset(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetId, string taskId) {
             // void operation: End is still called so the wrapper returns only after the
             // association is complete and rethrows any fault.
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginAssociateTaskToAsset(userContext, assetId, taskId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndAssociateTaskToAsset(asyncResult);
        }
        /// <summary>
        /// Takes only the user context and returns every asset the service provides for it, as
        /// AssetData.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Asset.AssetData[] GetAllAssets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAllAssets(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAllAssets(asyncResult);
        }
        /// <summary>
        /// The wrapper returns only when End completes, so the caller is held for however long the
        /// service takes to answer this call.
        /// </summary>
        public virtual void DiscoverAssetsOnNetwork(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DiscoverySettings discoverySettings) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginDiscoverAssetsOnNetwork(userContext, discoverySettings, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndDiscoverAssetsOnNetwork(asyncResult);
        }
        /// <summary>
        /// The parameter is spelled usercontext here and in CreateAssetWithId, unlike userContext
        /// elsewhere. Nothing is returned, so a caller needing the stored record must look it up
        /// afterwards, for example with GetManufacturerByName.
        /// </summary>
        public virtual void CreateManufacturer(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, Decisions.Tasks.Service.CMDB.Manufacturer newManufacturer) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginCreateManufacturer(usercontext, newManufacturer, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndCreateManufacturer(asyncResult);
        }
        /// <summary>
        /// The caller supplies id alongside name, description, parentFolderID and data. id, name,
        /// description and parentFolderID are all strings, so their order in the Begin call must
        /// match exactly.
        /// </summary>
        public virtual void CreateAssetWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, string id, string name, string description, string parentFolderID, AssetData data) {
             System.IAsyncResult asyncResult = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginCreateAssetWithId(usercontext, id, name, description, parentFolderID, data, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndCreateAssetWithId(asyncResult);
        }
        
        private partial class AssetServiceClientChannel : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService>.ChannelBase<Decisions.TaskTracking.Service.Asset.IAssetService>, Decisions.TaskTracking.Service.Asset.IAssetService {

            /// <summary>
            /// Ties this channel to the owning ClientBase. BeginInvoke and EndInvoke in the methods
            /// below reach the service through that client.
            /// </summary>
            public AssetServiceClientChannel(System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService> client) : 
                    base(client) {
            }

            /// <summary>
            /// Packs the two string parameters into the argument array in contract order. callback
            /// and asyncState travel separately, not inside the array.
            /// </summary>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's parameter count, two here, or the
                // invocation cannot be matched to the contract.
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                // The operation is chosen by this string, so a misspelling is caught only at run
                // time, not at compile time.
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// EndInvoke gets an empty array because this operation has no out or ref parameters to
            /// copy back.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The returned object is cast to SessionUserContext. A reply of a different type
                // would throw InvalidCastException here, while a null reply passes through as
                // null.
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same two-string shape as BeginGetSessionUserContext, but it names a different
            /// operation and its End returns a PasswordCredentialsUserContext.
            /// </summary>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }

            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes no service parameters, so the argument array is empty and only callback and
            /// asyncState are passed on.
            /// </summary>
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }

            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }

            /// <summary>
            /// userContext goes first and id second, matching the order in which the service
            /// operation declares them.
            /// </summary>
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casting the returned object to bool unboxes it. A null reply would throw
            /// NullReferenceException here rather than yield false.
            /// </summary>
            public bool EndExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the user context and folderID; the End method casts the reply to a Folder
            /// array.
            /// </summary>
            public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }

            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same argument shape as BeginExists but names the GetByID operation, and its End
            /// returns a single Folder.
            /// </summary>
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }

            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }

            /// <summary>
            /// The only parameter is the user context, so the array holds one element.
            /// </summary>
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }

            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }

            /// <summary>
            /// The Folder entity is placed in the array as is and handed to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Nothing is returned, but EndInvoke still has to run so the save completes and any
            /// fault is rethrown to the caller.
            /// </summary>
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }

            /// <summary>
            /// Packs userContext and id for the Delete operation in the same order as BeginExists
            /// and BeginGetByID.
            /// </summary>
            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Like EndSave, this discards the EndInvoke result and exists to complete the call and
            /// surface faults.
            /// </summary>
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }

            /// <summary>
            /// matchType is an enum value stored in the object array next to the search text. It is
            /// the third of the three slots, after userContext and searchFor.
            /// </summary>
            public System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = matchType;
                System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the Search reply to a Folder array, the same return type as EndGetAll and
            /// EndGetByFolderID.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }

            /// <summary>
            /// Single-argument call. The reply is typed FolderForTree rather than Folder, as the
            /// End method's cast shows.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
                return _result;
            }

            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRecentFoldersForTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// Packs userContext and folderId into a two-slot array and starts the
            /// AddFolderToFavorites operation with the caller's callback and state.
            /// </summary>
            public System.IAsyncResult BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("AddFolderToFavorites", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
