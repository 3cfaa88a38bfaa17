/*
 * Blocking client-side wrappers for a WCF test-case service contract. Each public method makes one
 * contract operation synchronous: it starts the asynchronous Begin member through
 * ITestCaseService, then passes the returned IAsyncResult straight to the matching End member,
 * which waits for the reply. The methods shown keep no state of their own beyond what ClientBase
 * holds. The nested channel class packs arguments into an object array in parameter order and
 * hands it, with the operation name, to ChannelBase.BeginInvoke. It then reads the reply back from
 * EndInvoke with a cast, so every Begin must be paired with its matching End on the same
 * IAsyncResult.
 */
namespace Decisions.TestManager.Service {
    
    
    /// <summary>
    ///Implementation for <see cref="ITestCaseService"/>.
    ///<summary>
    public partial class TestCaseServiceWCFClient : System.ServiceModel.ClientBase<Decisions.TestManager.Service.ITestCaseService>, Decisions.TestManager.Service.ITestCaseService {
        
        /// <summary>
        /// Passing null for both the AsyncCallback and the state object means nothing runs when the
        /// call finishes and nothing is carried over to End. The result is read only by the End
        /// call on the next line. End blocks the calling thread until the reply arrives or the call
        /// fails, and a failure surfaces as an exception thrown from End rather than from Begin.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            // Casting this to ITestCaseService binds the call to the interface member, so it works
            // whether Begin is implemented explicitly or publicly on this class. The permission
            // value follows folderId, matching the Begin signature.
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            // End receives the same IAsyncResult that Begin just returned, which is how the reply
            // to this call is matched. The string array End yields is returned exactly as
            // received.
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllEffectiveUsersIDsWithAccess(inValue);
        }
        
        /// <summary>
        /// Same blocking pattern as the ID variant above, but there is no permission argument and
        /// the reply is an array of Account objects rather than ID strings. Only userContext and
        /// folderId are forwarded, in that order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllEffectiveUsers(inValue);
        }
        
        /// <summary>
        /// Takes the same two inputs as GetAllEffectiveUsers and forwards them unchanged. The only
        /// difference between the two is the element type of the array that End returns, which is
        /// string here.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllEffectiveUsersIDs(inValue);
        }
        
        /// <summary>
        /// The permission value is passed as the third argument after folderId. This wrapper does
        /// no checking of userContext, folderId or permission, so a null or unexpected value
        /// reaches Begin exactly as the caller gave it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string folderId, 
                    TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllGroupsWithAccess(inValue);
        }
        
        /// <summary>
        /// Mirrors GetAllGroupsWithAccess with the same three arguments in the same order. It
        /// returns whatever string array EndGetAllGroupsIDsWithAccess produces, with no filtering
        /// or conversion here.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllGroupsIDsWithAccess(inValue);
        }
        
        /// <summary>
        /// Folder-ID lookup with no permission argument. The call costs one blocking round trip,
        /// and the Group array from End is handed back as it is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllGroups(inValue);
        }
        
        /// <summary>
        /// ID-only counterpart of GetAllGroups with the same two inputs. An exception raised while
        /// the call is outstanding propagates out of the End call on the next line to the caller.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllGroupsIDs(inValue);
        }
        
        /// <summary>
        /// Forwards userContext and folderId and returns the Account array from End. Callers on a
        /// UI thread should note that this method does not return until the service replies.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllUsers(inValue);
        }
        
        /// <summary>
        /// String-ID form of GetAllUsers with identical inputs. Begin and End here must name the
        /// same operation, which the GetAllUsersIDs prefix on both ensures.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
           System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllUsersIDs(inValue);
        }
        
        /// <summary>
        /// Unlike the folder-ID methods above, this and the next three take a path string and
        /// identify a single account or group. The reply is one FolderPermission value rather than
        /// an array. The argument order, path then accountId, matches the Begin signature.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path, string accountId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAccountPermissionByPath(inValue);
        }
        
        /// <summary>
        /// Same inputs and return type as GetAccountPermissionByPath. The two differ only in which
        /// operation the Begin/End pair names, so swapping the pair would change which server
        /// operation answers without any compile error.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path, string accountId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAccountEffectivePermissionByPath(inValue);
        }
        
        /// <summary>
        /// Group form of the path permission query: groupId takes the place of accountId in the
        /// third position. The single FolderPermission value from End is returned.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path, string groupId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetGroupPermissionByPath(inValue);
        }
        
        /// <summary>
        /// Effective-permission variant for a group, with the same signature as
        /// GetGroupPermissionByPath. Path and groupId are both strings, so passing them in the
        /// wrong order would still compile.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path, string groupId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetGroupEffectivePermissionByPath(inValue);
        }
        
        /// <summary>
        /// The path-based counterparts of the earlier folder-ID queries start here. Each takes the
        /// path in place of folderId and otherwise forwards the same arguments in the same order,
        /// with the same return types.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path, 
                    TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllUsersWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Path-based twin of GetAllUsersIDs filtered by permission. It returns the string array
        /// from EndGetAllUsersIDsWithAccessByPath unchanged.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path, 
                    TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllUsersIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Returns Account objects for the path and permission. Begin and End name the same
        /// operation, which must stay so if either is renamed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path, 
                    TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllEffectiveUsersWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// String-ID form of GetAllEffectiveUsersWithAccessByPath, taking the same three inputs in
        /// path, permission order after userContext.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path, 
                    TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Path-only effective-user query with no permission argument. Its two inputs go to Begin,
        /// and its Account array comes back from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllEffectiveUsersByPath(inValue);
        }
        
        /// <summary>
        /// ID form of GetAllEffectiveUsersByPath. Like every wrapper here it is virtual, so a
        /// subclass can override this one call without affecting the others.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllEffectiveUsersIDsByPath(inValue);
        }
        
        /// <summary>
        /// Group query by path and permission. It returns Group objects, whereas
        /// GetAllGroupsIDsWithAccessByPath below returns their string identifiers for the same
        /// inputs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path, 
                    TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllGroupsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Forwards path and permission and returns group IDs as strings.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path, 
                    TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllGroupsIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Path-only group query. It has no permission filter argument and blocks for a single
        /// reply.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllGroupsByPath(inValue);
        }
        
        /// <summary>
        /// ID form of GetAllGroupsByPath, using the same two arguments.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllGroupsIDsByPath(inValue);
        }
        
        /// <summary>
        /// Returns Account objects for all users under the path. The result array is passed through
        /// from End without changes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllUsersByPath(inValue);
        }
        
        /// <summary>
        /// String-ID form of GetAllUsersByPath, the last of the path-based account and group
        /// queries.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string path) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllUsersIDsByPath(inValue);
        }
        
        /// <summary>
        /// Forwards all fourteen search inputs in declaration order, and the Begin call appends
        /// null callback and state as its last two arguments. Nullable DateTime and nullable
        /// FolderSearchType values are passed as given, null included, and the tags and entityType
        /// arrays are handed over as the same references the caller supplied.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string textToSearch, 
                    TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, 
                    bool excludeHidden, 
                    bool searchDescription, 
                    System.Nullable<System.DateTime> createdBefore, 
                    System.Nullable<System.DateTime> createdAfter, 
                    bool createdByMe, 
                    bool lastUpdatedByMe, 
                    System.Nullable<System.DateTime> updatedAfter, 
                    System.Nullable<System.DateTime> notUpdatedAfter, 
                    string[] tags, 
                    string rootFolderId, 
                    System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
                // The argument list is positional, so adding or reordering a search parameter
                // means keeping this list in step with BeginSearchEntities. Swapping two
                // neighbours of the same type, such as createdBefore and createdAfter, would still
                // compile but would send a different query.
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSearchEntities(userContext, textToSearch, 
                                                                                                                                    entityType, excludeHidden, 
                                                                                                                                    searchDescription, createdBefore, 
                                                                                                                                    createdAfter, createdByMe, 
                                                                                                                                    lastUpdatedByMe, updatedAfter, 
                                                                                                                                    notUpdatedAfter, tags, rootFolderId, 
                                                                                                                                    folderSearchType, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSearchEntities(
                        inValue);
        }
        
        /// <summary>
        /// Takes the same fourteen inputs as SearchEntities plus desiredResultCount, fifteen in
        /// all. It returns PlatformEntityData items instead of EntityHeaderData.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, 
                    TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, 
                    bool searchDescription, System.Nullable<System.DateTime> createdBefore, 
                    System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, 
                    System.Nullable<System.DateTime> updatedAfter, 
                    System.Nullable<System.DateTime> notUpdatedAfter, 
                    string[] tags, 
                    string rootFolderId, 
                    System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
                // desiredResultCount goes last, just before the null callback and state.
                // Neighbours of the same type, such as the bools createdByMe and lastUpdatedByMe
                // or the dates updatedAfter and notUpdatedAfter, must stay in contract order
                // because the compiler cannot catch a swap.
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, 
                                                                                                                                    entityType, excludeHidden, searchDescription, createdBefore, 
                                                                                                                                    createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, 
                                                                                                                                    notUpdatedAfter, tags, rootFolderId, folderSearchType, 
                                                                                                                                    desiredResultCount, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSearchPlatformEntity(
                        inValue);
        }
        
        /// <summary>
        /// The SystemFolder value is forwarded as is, and the folder identifier comes back as a
        /// string from End.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetSystemFolderID(inValue);
        }
        
        /// <summary>
        /// The actionTypes array is passed through with folderID. The reply is a single
        /// FolderViewData object rather than an array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetFolderViewData(inValue);
        }
        
        /// <summary>
        /// Single-entity lookup by ID that returns one EntityHeaderData. Compare
        /// GetEntitiesEnsuringPermission below, which takes an array.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetEntityByID(inValue);
        }
        
        /// <summary>
        /// Although the parameter is named entityID, it is a string array, and the whole array is
        /// forwarded in one call. The reply is an EntityHeaderData array.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetEntitiesEnsuringPermission(inValue);
        }
        
        /// <summary>
        /// Forwards folderid, the EntityTypeInfo array and the int desiredCount in that order. The
        /// reply is one EntitySearchReturn object, not an array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetEntitiesForFolder(inValue);
        }
        
        /// <summary>
        /// Like GetEntitiesForFolder, but an ElementType array is inserted between the type array
        /// and desiredCount. The five arguments go to Begin in that exact order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetElementRegistrationEntitiesForFolder(inValue);
        }
        
        /// <summary>
        /// The reply is typed only as object[], so callers must cast each element to the type they
        /// expect for the given typeName.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetTypeEntities(inValue);
        }
        
        /// <summary>
        /// Returns the bool from End directly. Because value types cannot be null, a failed call
        /// shows up only as an exception, never as a null result.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndHasSubFoldersInTree(inValue);
        }
        
        /// <summary>
        /// Looks up a BaseActionType by its unique-name string. The returned object comes straight
        /// from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetActionByUniqueName(inValue);
        }
        
        /// <summary>
        /// Takes only userContext, so Begin receives just that plus the null callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetMyRecentFolders(inValue);
        }
        
        /// <summary>
        /// This parameter is named context rather than userContext but is forwarded in the same
        /// first position. The TestCase data object is passed last, and the string returned by End
        /// is handed back.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.TestManager.Service.TestCase data) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreate(inValue);
        }
        
        /// <summary>
        /// Forwards the folder entity ID and returns the TestCase object that End produces.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestCase FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndFetchData(inValue);
        }
        
        /// <summary>
        /// Even with no result, End is still called. It waits for completion and is where a failed
        /// call surfaces as an exception, so without it the method would return before the
        /// operation finished and its errors would go unobserved.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndDeleteFolderWithData(inValue);
        }
        
        /// <summary>
        /// Void save that blocks on End for the same reason as DeleteFolderWithData. The TestCase
        /// data follows folderEntityID.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.TestManager.Service.TestCase data) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSaveFolderWithData(inValue);
        }
        
        /// <summary>
        /// Six string inputs follow userContext in this order: folderID, testCaseName, description,
        /// preConditionsAndSetup, priority, steps. Since all six are strings, a misordered argument
        /// would compile silently. priority is a string here, not an enum.
        /// </summary>
        public virtual string CreateTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreateTestCase(userContext, folderID, testCaseName, description, preConditionsAndSetup, priority, steps, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreateTestCase(inValue);
        }
        
        /// <summary>
        /// Same six strings as CreateTestCase plus expectedResult appended last. The string
        /// returned by End is handed back.
        /// </summary>
        public virtual string CreateTestCaseWithExpectedResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps, string expectedResult) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreateTestCaseWithExpectedResults(userContext, folderID, testCaseName, description, preConditionsAndSetup, priority, steps, expectedResult, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreateTestCaseWithExpectedResults(inValue);
        }
        
        /// <summary>
        /// Takes only the test case ID and returns the string that End produces.
        /// </summary>
        public virtual string CreateTestExecutionForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreateTestExecutionForTestCase(userContext, testCaseId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreateTestExecutionForTestCase(inValue);
        }
        
        /// <summary>
        /// The session ID comes before the test case ID, and both are strings, so their order must
        /// match the Begin signature exactly.
        /// </summary>
        public virtual string CreateTestExecutionForTestCaseInTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSessionId, string testCaseId) {
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreateTestExecutionForTestCaseInTestSession(userContext, testSessionId, 
                        testCaseId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreateTestExecutionForTestCaseInTestSession(inValue);
        }
        
        /// <summary>
        /// Sends a TestRunStatusType value together with free-text comments. It is void, but it
        /// still waits in End so that a failure reaches the caller.
        /// </summary>
        public virtual void SetTestExecutionStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, Decisions.TestManager.Service.TestRunStatusType type, string comments) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSetTestExecutionStatus(userContext, testExecutionId, type, comments, 
                                                                        null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSetTestExecutionStatus(inValue);
        }
        
        /// <summary>
        /// Same shape as SetTestExecutionStatus, except that the fourth argument is actualResult
        /// instead of comments. The two strings reach different operations.
        /// </summary>
        public virtual void SetTestExecutionStatusWithActualResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string testExecutionId, Decisions.TestManager.Service.TestRunStatusType type, 
                    string actualResult) {
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSetTestExecutionStatusWithActualResults(userContext, testExecutionId, 
                                                                        type, actualResult, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSetTestExecutionStatusWithActualResults(inValue);
        }
        
        /// <summary>
        /// Forwards only the execution ID and blocks until End completes.
        /// </summary>
        public virtual void SkipTest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginSkipTest(userContext, testExecutionId, null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndSkipTest(inValue);
        }
        
        /// <summary>
        /// The context parameter is spelled usercontext here and is forwarded first. The source
        /// session ID precedes the target name, and End returns a string.
        /// </summary>
        public virtual string CopyTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, 
                    string sourceTestSessionId, 
                    string targetTestSessionName) {
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCopyTestSession(usercontext, sourceTestSessionId, targetTestSessionName, null, 
                                                                        null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCopyTestSession(inValue);
        }
        
        /// <summary>
        /// sessionId and testCaseId are forwarded in that order. The void End still has to run so
        /// that completion and any fault are observed.
        /// </summary>
        public virtual void ArchivePreviousExecutionsForTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string sessionId, string testCaseId) {
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginArchivePreviousExecutionsForTestSession(userContext, 
                                                                        sessionId, testCaseId, null, 
                                                                        null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndArchivePreviousExecutionsForTestSession(inValue);
        }
        
        /// <summary>
        /// Returns a single TestExecution from End. The wrapper passes through whatever End yields
        /// without checking it.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution GetNextTestInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSession) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetNextTestInSession(userContext, testSession, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetNextTestInSession(inValue);
        }
        
        /// <summary>
        /// Array counterpart of GetNextTestInSession, using the same session argument.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution[] GetAllUnexecutedTestsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSessionId) {
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllUnexecutedTestsInSession(userContext, testSessionId, 
                                                                                                                                    null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllUnexecutedTestsInSession(inValue);
        }
        
        /// <summary>
        /// Bool check for a session, forwarded like the other single-argument queries.
        /// </summary>
        public virtual bool IsUnexecutedTestsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string testSession) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginIsUnexecutedTestsInSession(userContext, testSession, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndIsUnexecutedTestsInSession(inValue);
        }
        
        /// <summary>
        /// Forwards testCaseId, taskName and taskDescription, all strings, in that order. End
        /// returns a string.
        /// </summary>
        public virtual string CreateTaskForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string testCaseId, string taskName, string taskDescription) {
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreateTaskForTestCase(userContext, testCaseId, taskName, taskDescription, null, 
                                                                        null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreateTaskForTestCase(inValue);
        }
        
        /// <summary>
        /// The testCaseIds array is sent as a whole with entityId in one round trip rather than as
        /// one call per ID.
        /// </summary>
        public virtual void LinkMultipleTestCases(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string entityId, string[] testCaseIds) {
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginLinkMultipleTestCases(userContext, entityId, testCaseIds, null, 
                                                                        null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndLinkMultipleTestCases(inValue);
        }
        
        /// <summary>
        /// Same as CreateTaskForTestCase with a priority string appended as the last contract
        /// argument.
        /// </summary>
        public virtual string CreateTaskForTestCaseWithPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string testCaseId, string taskName, string taskDescription, string priority) {
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginCreateTaskForTestCaseWithPriority(userContext, testCaseId, 
                                                                        taskName, taskDescription, priority, null, 
                                                                        null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndCreateTaskForTestCaseWithPriority(inValue);
        }
        
        /// <summary>
        /// The behavior type is identified by a name string, and a Folder array comes back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByBehaviorType(
                    TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string folderBehaviorTypeName) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAllFoldersByBehaviorType(userContext, folderBehaviorTypeName, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAllFoldersByBehaviorType(inValue);
        }
        
        /// <summary>
        /// Forwards the test case ID and returns the TestExecution array from End.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution[] GetTestExecutionsForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetTestExecutionsForTestCase(userContext, testCaseId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetTestExecutionsForTestCase(inValue);
        }
        
        /// <summary>
        /// The testSetIds array is followed by sessionId, matching the Begin order.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution[] GetTestExecutionsOfSelectedTestSets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] testSetIds, string sessionId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetTestExecutionsOfSelectedTestSets(userContext, testSetIds, sessionId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetTestExecutionsOfSelectedTestSets(inValue);
        }
        
        /// <summary>
        /// Session-level query that returns Folder objects, not executions.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetParentTestSetsForTestExecutionsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetParentTestSetsForTestExecutionsInSession(userContext, sessionId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetParentTestSetsForTestExecutionsInSession(inValue);
        }
        
        /// <summary>
        /// Same inputs as GetTestExecutionsOfSelectedTestSets, but it names a different operation.
        /// Note the lower-case "of" in the member names on both Begin and End.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution[] GetTestExecutionsToRerunofSelectedTestSets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] testSetIds, string sessionId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetTestExecutionsToRerunofSelectedTestSets(userContext, testSetIds, sessionId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetTestExecutionsToRerunofSelectedTestSets(inValue);
        }
        
        /// <summary>
        /// Counterpart of GetParentTestSetsForTestExecutionsInSession that names the rerun
        /// operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetParentTestSetsForRerunTestExecutionsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetParentTestSetsForRerunTestExecutionsInSession(userContext, sessionId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetParentTestSetsForRerunTestExecutionsInSession(inValue);
        }
        
        /// <summary>
        /// testExecutionId precedes testCaseId, and both are strings. The reply is an array of
        /// Association objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Association.Association[] GetAssociatedTasksForCurrentTestExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, string testCaseId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetAssociatedTasksForCurrentTestExecution(userContext, testExecutionId, 
                                                                                                                                                   testCaseId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetAssociatedTasksForCurrentTestExecution(inValue);
        }
        
        /// <summary>
        /// Void delete that blocks on End like the other void wrappers.
        /// </summary>
        public virtual void DeleteTestCaseAndRelatedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId) {
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginDeleteTestCaseAndRelatedEntities(userContext, testCaseId, 
                                                                        null, null);
            ((Decisions.TestManager.Service.ITestCaseService)(this)).EndDeleteTestCaseAndRelatedEntities(inValue);
        }
        
        /// <summary>
        /// The TestRunStatusType value follows sessionId. A TestExecution array comes back.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution[] GetTestExecutionsInSessionByState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, 
                    string sessionId, Decisions.TestManager.Service.TestRunStatusType statusType) {
                System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginGetTestExecutionsInSessionByState(userContext, sessionId, statusType, 
                                                                        null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndGetTestExecutionsInSessionByState(inValue);
        }
        
        /// <summary>
        /// Bool query for a session, forwarded with the same blocking Begin/End pairing as the
        /// rest.
        /// </summary>
        public virtual bool IsFailedExecutionInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId) {
            System.IAsyncResult inValue = ((Decisions.TestManager.Service.ITestCaseService)(this)).BeginIsFailedExecutionInSession(userContext, sessionId, null, null);
            return ((Decisions.TestManager.Service.ITestCaseService)(this)).EndIsFailedExecutionInSession(inValue);
        }
        
        /// <summary>
        ///The <see cref="TestCaseServiceClientChannel" /> is used to make calls to the service.
        ///</summary>
        private partial class TestCaseServiceClientChannel : System.ServiceModel.ClientBase<Decisions.TestManager.Service.ITestCaseService>.ChannelBase<Decisions.TestManager.Service.ITestCaseService>, Decisions.TestManager.Service.ITestCaseService {
            
            /// <summary>
            ///Creates the channel for the given client.
            ///</summary>
            public TestCaseServiceClientChannel(System.ServiceModel.ClientBase<Decisions.TestManager.Service.ITestCaseService> client) : 
                    base(client) {
            }
            
            /// <summary>
            ///Implementation for <see cref="BeginGetSessionUserContext" />.
            ///<summary>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                // The array length equals the number of contract parameters, two here. The
                // callback and state are not packed into it but passed to BeginInvoke separately.
                object[] _args = new object[2];
                // Slot order must match the operation's parameter order, with userId at index 0
                // and password at index 1, because BeginInvoke matches arguments by position
                // rather than by name.
                _args[0] = userId;
                _args[1] = password;
                // The string names the contract operation to start, and it must match the name
                // that EndGetSessionUserContext later passes to EndInvoke. The returned
                // IAsyncResult is what the caller later gives to End.
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            ///Implementation for <see cref="EndGetSessionUserContext" />.
            ///<summary>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters for
                // EndInvoke to fill in. If it had any, their values would be written back into
                // this array.
                object[] _args = new object[0];
                // EndInvoke returns the reply as object. The cast yields a SessionUserContext,
                // passes a null reply through as null, and throws InvalidCastException if the
                // reply is of some other type.
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            ///Implementation for <see cref="BeginGetPasswordUserContext" />.
            ///<summary>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                // Same two-slot layout as BeginGetSessionUserContext, with userId at index 0 and
                // password at index 1.
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                // Only the operation name differs from BeginGetSessionUserContext, so the same two
                // arguments reach a different contract operation.
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
