/*
 * Turns folder, permission, search and test-case operations into asynchronous WCF requests. Each
 * Begin method packs its arguments into an object array in declared parameter order and passes
 * that array to the channel base's BeginInvoke, together with the operation name as a string. Each
 * Begin method returns an IAsyncResult, which the matching End method must later receive. The End
 * method calls EndInvoke with the same operation name and an empty out-argument array, then casts
 * the returned object to its declared type. The methods here keep no fields of their own, so each
 * Begin/End pair stands apart from the others.
 */
using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using CoreServicesClients.SL;



namespace Decisions.TestManager.Service
{
    public partial class TestCaseServiceWCFClient : System.ServiceModel.ClientBase<Decisions.TestManager.Service.ITestCaseService>, Decisions.TestManager.Service.ITestCaseService
    {
        
        private partial class TestCaseServiceClientChannel : System.ServiceModel.ClientBase<Decisions.TestManager.Service.ITestCaseService>.ChannelBase<Decisions.TestManager.Service.ITestCaseService>, Decisions.TestManager.Service.ITestCaseService
        {
            /// <summary>
            /// The string passed to BeginInvoke selects the contract operation at run time, so it
            /// must match the operation name exactly. A misspelling compiles but fails only when
            /// the call is made.
            /// </summary>
            public System.IAsyncResult BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState)
            {
                // The array length equals the number of contract parameters, leaving out callback
                // and asyncState. Each index must line up with the parameter's position in the
                // operation, because WCF reads the array by position and not by name.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = groupId;
                // callback and asyncState go to BeginInvoke rather than into _args. WCF calls
                // callback when the reply is ready, and asyncState comes back as the result's
                // AsyncState.
                System.IAsyncResult _result = base.BeginInvoke("GetGroupPermissionByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Takes the IAsyncResult from BeginGetGroupPermissionByPath. The operation name given
            /// here must be the same as the one used when the call began.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermissionByPath(System.IAsyncResult result)
            {
                // EndInvoke takes this array to carry back out or ref parameters. The operation
                // has none, so the array is empty; this holds for every End method here.
                object[] _args = new object[0];
                // EndInvoke returns object, so the reply is cast back to FolderPermission. A fault
                // or transport error from the service is raised here, not in the Begin method.
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupPermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same three arguments in the same order as BeginGetGroupPermissionByPath.
            /// Only the operation name differs, and that name alone decides which server operation
            /// runs.
            /// </summary>
            public System.IAsyncResult BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupEffectivePermissionByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginGetGroupEffectivePermissionByPath. The reply is cast to
            /// FolderPermission in the same way as in EndGetGroupPermissionByPath.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermissionByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The third argument is a FolderPermission rather than a group id. It goes into slot
            /// 2, so its position matches the third contract parameter.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an Account array. A null reply passes the cast and reaches the
            /// caller as null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccessByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same arguments as BeginGetAllUsersWithAccessByPath. The operation name
            /// asks for the reply as identifier strings instead of Account objects.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a string array. Callers that need Account objects must use the
            /// non-ID pair instead.
            /// </summary>
            public string[] EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes path and permission in slots 1 and 2, like the other permission-filtered
            /// queries in this class.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginGetAllEffectiveUsersWithAccessByPath, and casts the boxed reply to
            /// Account[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same argument layout as BeginGetAllEffectiveUsersWithAccessByPath. The
            /// operation name selects the variant that returns identifiers.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The IAsyncResult given here must come from
            /// BeginGetAllEffectiveUsersIDsWithAccessByPath. It is matched to its call through the
            /// same operation string.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only two arguments and no permission filter, so the array has length 2. A
            /// third slot would no longer match the operation's parameters.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply of GetAllEffectiveUsersByPath to Account[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same two-argument layout as BeginGetAllEffectiveUsersByPath, with
            /// userContext first and path second.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to string[]. If the service replies with a different array type, the cast
            /// throws InvalidCastException here in the client.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Group query filtered by permission. Its slot layout is the same as the user queries
            /// above: userContext, path, permission.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a Group array rather than an Account array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifier form of BeginGetAllGroupsWithAccessByPath. The arguments are the same and
            /// only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply of GetAllGroupsIDsWithAccessByPath to string[].
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unfiltered group query with two arguments; path sits in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginGetAllGroupsByPath and casts the reply to Group[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes two arguments like BeginGetAllGroupsByPath. The operation name selects the
            /// reply as identifiers.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply of GetAllGroupsIDsByPath to string[].
            /// </summary>
            public string[] EndGetAllGroupsIDsByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unfiltered user query. It has the same shape as BeginGetAllGroupsByPath, but calls a
            /// different operation name.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply of GetAllUsersByPath to Account[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifier form of BeginGetAllUsersByPath, sent with the same two arguments.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply of GetAllUsersIDsByPath to string[].
            /// </summary>
            public string[] EndGetAllUsersIDsByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends fourteen search criteria as one request. The array positions 0 to 13 follow
            /// the parameter list exactly, so adding or reordering a parameter means shifting every
            /// later index.
            /// </summary>
            public System.IAsyncResult BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState)
            {
                // Size 14 counts every parameter before callback. A smaller array would leave no
                // room for the last criteria, and writing to slot 13 would throw
                // IndexOutOfRangeException.
                object[] _args = new object[14];
                _args[0] = userContext;
                _args[1] = textToSearch;
                _args[2] = entityType;
                _args[3] = excludeHidden;
                _args[4] = searchDescription;
                // A Nullable DateTime with no value is boxed as a null reference, so a date bound
                // left unset reaches WCF as null.
                _args[5] = createdBefore;
                _args[6] = createdAfter;
                // The two bool flags are boxed into slots 7 and 8. Swapping these lines would
                // silently exchange the two filters, because both have the same type.
                _args[7] = createdByMe;
                _args[8] = lastUpdatedByMe;
                _args[9] = updatedAfter;
                _args[10] = notUpdatedAfter;
                _args[11] = tags;
                _args[12] = rootFolderId;
                // A nullable FolderSearchType in the last slot is boxed the same way as the
                // nullable dates, so an unset value is sent as null.
                _args[13] = folderSearchType;
                System.IAsyncResult _result = base.BeginInvoke("SearchEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply of SearchEntities to an array of EntityHeaderData.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntities(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same fourteen criteria as BeginSearchEntities, then adds
            /// desiredResultCount as a fifteenth.
            /// </summary>
            public System.IAsyncResult BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState)
            {
                // Length 15 gives slots 0 to 14. Slots 0 to 13 hold the same values as in
                // BeginSearchEntities.
                object[] _args = new object[15];
                _args[0] = userContext;
                _args[1] = textToSearch;
                _args[2] = entityType;
                _args[3] = excludeHidden;
                _args[4] = searchDescription;
                _args[5] = createdBefore;
                _args[6] = createdAfter;
                _args[7] = createdByMe;
                _args[8] = lastUpdatedByMe;
                _args[9] = updatedAfter;
                _args[10] = notUpdatedAfter;
                _args[11] = tags;
                _args[12] = rootFolderId;
                _args[13] = folderSearchType;
                // desiredResultCount is an int and is boxed into the last slot.
                _args[14] = desiredResultCount;
                System.IAsyncResult _result = base.BeginInvoke("SearchPlatformEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply type here is PlatformEntityData[], not the EntityHeaderData[] returned by
            /// EndSearchEntities.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] EndSearchPlatformEntity(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] _result = ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(base.EndInvoke("SearchPlatformEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// systemFolder is a SystemFolder value placed in slot 1. The service resolves it into
            /// a folder identifier.
            /// </summary>
            public System.IAsyncResult BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = systemFolder;
                System.IAsyncResult _result = base.BeginInvoke("GetSystemFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string, so a null reply reaches the caller as null.
            /// </summary>
            public string EndGetSystemFolderID(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSystemFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// actionTypes is passed as an array of EntityActionType in slot 2.
            /// </summary>
            public System.IAsyncResult BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a single FolderViewData object.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetFolderViewData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up one entity by its identifier string, sent in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntityByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to one EntityHeaderData rather than an array.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData _result = ((TorveNor.Data.ORMapper.EntityHeaderData)(base.EndInvoke("GetEntityByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole array of identifiers as one argument in slot 1, not one slot per
            /// identifier.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesEnsuringPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to EntityHeaderData[]. The array length may differ from the number
            /// of identifiers sent.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesEnsuringPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// desiredCount goes in the last slot as a boxed int, after the folder id and the type
            /// filter.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = typeNames;
                _args[3] = desiredCount;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply type is EntitySearchReturn, a single object, not an array of entities.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds an ElementType array in slot 3 ahead of desiredCount, so the count moves to
            /// slot 4 in this call.
            /// </summary>
            public System.IAsyncResult BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = types;
                _args[3] = elementTypes;
                _args[4] = desiredCount;
                System.IAsyncResult _result = base.BeginInvoke("GetElementRegistrationEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Has the same reply type, EntitySearchReturn, as EndGetEntitiesForFolder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// typeName is a single string here, unlike the EntityTypeInfo arrays used by the
            /// folder queries.
            /// </summary>
            public System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts only to object[]. The caller must cast each element to its actual type.
            /// </summary>
            public object[] EndGetTypeEntities(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                object[] _result = ((object[])(base.EndInvoke("GetTypeEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the folder identifier besides the user context.
            /// </summary>
            public System.IAsyncResult BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("HasSubFoldersInTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast unboxes the reply, so the service must return a boxed bool. A null reply
            /// would throw during the unboxing.
            /// </summary>
            public bool EndHasSubFoldersInTree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("HasSubFoldersInTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up an action by a unique name string, sent in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                System.IAsyncResult _result = base.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to BaseActionType. The returned object may be of a type derived from it.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }

            /// <summary>
            /// The only call shown with a single argument; the array holds just userContext.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an array of Folder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// The context parameter is named context here, but it still takes slot 0 just as
            /// userContext does elsewhere.
            /// </summary>
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.TestManager.Service.TestCase data, System.AsyncCallback callback, object asyncState)
            {
                // The TestCase payload goes in slot 4, after name, description and parentFolderID.
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = name;
                _args[2] = description;
                _args[3] = parentFolderID;
                _args[4] = data;
                System.IAsyncResult _result = base.BeginInvoke("Create", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply of Create cast to string.
            /// </summary>
            public string EndCreate(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Create", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// folderEntityID in slot 1 tells the service which TestCase data to load.
            /// </summary>
            public System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply back to a TestCase.
            /// </summary>
            public Decisions.TestManager.Service.TestCase EndFetchData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                Decisions.TestManager.Service.TestCase _result = ((Decisions.TestManager.Service.TestCase)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the context and a folder entity identifier, like BeginFetchData.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation returns nothing, yet EndInvoke must still be called. It completes the
            /// call and rethrows any fault the service raised.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The returned object is discarded because the operation is void.
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }
            
            /// <summary>
            /// Sends the TestCase to store as the third argument, after the folder entity
            /// identifier.
            /// </summary>
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.TestManager.Service.TestCase data, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Has no return value. Calling it is the only way to learn whether the save failed.
            /// </summary>
            public void EndSaveFolderWithData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
            
            /// <summary>
            /// Every test case field is sent as a string, including priority and steps. Slots 2 to
            /// 6 follow the order name, description, preconditions, priority, steps.
            /// </summary>
            public System.IAsyncResult BeginCreateTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[7];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = testCaseName;
                _args[3] = description;
                _args[4] = preConditionsAndSetup;
                _args[5] = priority;
                _args[6] = steps;
                System.IAsyncResult _result = base.BeginInvoke("CreateTestCase", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply of CreateTestCase cast to string.
            /// </summary>
            public string EndCreateTestCase(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateTestCase", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same seven arguments as BeginCreateTestCase, plus expectedResult in slot 7,
            /// so the array grows to 8.
            /// </summary>
            public System.IAsyncResult BeginCreateTestCaseWithExpectedResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps, string expectedResult, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[8];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = testCaseName;
                _args[3] = description;
                _args[4] = preConditionsAndSetup;
                _args[5] = priority;
                _args[6] = steps;
                _args[7] = expectedResult;
                System.IAsyncResult _result = base.BeginInvoke("CreateTestCaseWithExpectedResults", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply cast to string, just like EndCreateTestCase.
            /// </summary>
            public string EndCreateTestCaseWithExpectedResults(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateTestCaseWithExpectedResults", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Needs only the test case identifier besides the user context.
            /// </summary>
            public System.IAsyncResult BeginCreateTestExecutionForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = testCaseId;
                System.IAsyncResult _result = base.BeginInvoke("CreateTestExecutionForTestCase", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply of CreateTestExecutionForTestCase cast to string.
            /// </summary>
            public string EndCreateTestExecutionForTestCase(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateTestExecutionForTestCase", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The session identifier comes before the test case identifier. Both are strings, so
            /// swapping slots 1 and 2 would compile but send the wrong values.
            /// </summary>
            public System.IAsyncResult BeginCreateTestExecutionForTestCaseInTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSessionId, string testCaseId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = testSessionId;
                _args[2] = testCaseId;
                System.IAsyncResult _result = base.BeginInvoke("CreateTestExecutionForTestCaseInTestSession", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The IAsyncResult given here must come from
            /// BeginCreateTestExecutionForTestCaseInTestSession. The reply is cast to string.
            /// </summary>
            public string EndCreateTestExecutionForTestCaseInTestSession(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateTestExecutionForTestCaseInTestSession", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// type is a TestRunStatusType boxed into slot 2, and comments follows in slot 3.
            /// </summary>
            public System.IAsyncResult BeginSetTestExecutionStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, TestRunStatusType type, string comments, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = testExecutionId;
                _args[2] = type;
                _args[3] = comments;
                System.IAsyncResult _result = base.BeginInvoke("SetTestExecutionStatus", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes SetTestExecutionStatus. The service's reply carries no value, so this only
            /// completes the call or throws.
            /// </summary>
            public void EndSetTestExecutionStatus(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SetTestExecutionStatus", _args, result);
            }
            
            /// <summary>
            /// Same layout as BeginSetTestExecutionStatus, except that slot 3 carries actualResult
            /// instead of comments.
            /// </summary>
            public System.IAsyncResult BeginSetTestExecutionStatusWithActualResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, TestRunStatusType type, string actualResult, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = testExecutionId;
                _args[2] = type;
                _args[3] = actualResult;
                System.IAsyncResult _result = base.BeginInvoke("SetTestExecutionStatusWithActualResults", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes SetTestExecutionStatusWithActualResults; like the other void End methods,
            /// it discards the object from EndInvoke.
            /// </summary>
            public void EndSetTestExecutionStatusWithActualResults(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SetTestExecutionStatusWithActualResults", _args, result);
            }
            
            /// <summary>
            /// Sends only the execution identifier. No status argument is passed with it.
            /// </summary>
            public System.IAsyncResult BeginSkipTest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = testExecutionId;
                System.IAsyncResult _result = base.BeginInvoke("SkipTest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the SkipTest call and surfaces any service fault.
            /// </summary>
            public void EndSkipTest(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SkipTest", _args, result);
            }
            
            /// <summary>
            /// The context parameter is spelled usercontext here and sits in slot 0. The source
            /// session id goes in slot 1 and the new session name in slot 2.
            /// </summary>
            public System.IAsyncResult BeginCopyTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, string sourceTestSessionId, string targetTestSessionName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = usercontext;
                _args[1] = sourceTestSessionId;
                _args[2] = targetTestSessionName;
                System.IAsyncResult _result = base.BeginInvoke("CopyTestSession", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
