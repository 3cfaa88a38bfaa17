/*
 * Starts and completes calls to a remote folder service over a WCF channel, one Begin/End pair per
 * operation, using the asynchronous pattern of ClientBase.ChannelBase. The operations cover folder
 * lookup, search, tree and path queries, entity descriptions and actions, folder creation, and
 * account and group permissions on folders. Each Begin method packs its arguments into an object
 * array in the operation's parameter order and passes that array with the operation name to
 * BeginInvoke, which returns an IAsyncResult at once. The caller later hands that IAsyncResult to
 * the End method with the same operation name, which calls EndInvoke and casts the untyped reply
 * to the declared return type. The only state the methods share is the channel inherited from the
 * base class.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    
    public partial class FixtureServiceWCFClient : System.ServiceModel.ClientBase<IFixtureService>, IFixtureService {
        
        private partial class FixtureServiceClientChannel : System.ServiceModel.ClientBase<IFixtureService>.ChannelBase<IFixtureService>, IFixtureService {
            
            /// <summary>
            /// Completes a GetSubFolders call. The IAsyncResult must come from the Begin call for
            /// the same operation. The empty array is the slot list for out or ref values, and it
            /// is empty because this operation returns its data only through the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply arrives as object and is cast first to System.Array, then to Folder[].
                // A null reply stays null through both casts. An array of an unrelated element
                // type throws InvalidCastException at the second cast.
                System.Array __result = ((System.Array)(base.EndInvoke("GetSubFolders", _args, result)));
                return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(__result));
            }
            
            /// <summary>
            /// Starts SearchSubFolders without waiting for the reply. If a callback is given, it
            /// runs when the reply arrives, and asyncState is returned to it through
            /// IAsyncResult.AsyncState. The returned IAsyncResult is what EndSearchSubFolders
            /// needs.
            /// </summary>
            public System.IAsyncResult BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                // The slots follow the operation's parameter order: userContext, searchFor,
                // rootfolderId, matchType. Swapping the two string slots would still compile and
                // run, but the service would search under the wrong values.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = rootfolderId;
                _args[3] = matchType;
                // BeginInvoke finds the contract operation by this exact name at run time. A
                // misspelt name compiles but fails only when the call is made.
                System.IAsyncResult _result = base.BeginInvoke("SearchSubFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Waits for SearchSubFolders to finish if it has not yet done so, then returns the
            /// matching folders. Any exception raised while the call ran is rethrown here rather
            /// than in the Begin method.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchSubFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("SearchSubFolders", _args, result)));
                return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(__result));
            }
            
            /// <summary>
            /// Has the same shape as the subfolder search. The third slot carries a folder behavior
            /// type string instead of a root folder id, so callers must pass a behavior type value
            /// there, not an id.
            /// </summary>
            public System.IAsyncResult BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = folderBehaviorType;
                _args[3] = matchType;
                // The IAsyncResult is returned unchanged. Its later use in
                // EndSearchForSameFolderBehaviorType is the only way to get the folders found.
                System.IAsyncResult _result = base.BeginInvoke("SearchForSameFolderBehaviorType", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The operation name here must match the one used in
                // BeginSearchForSameFolderBehaviorType, because EndInvoke pairs the result with
                // the operation by name.
                System.Array __result = ((System.Array)(base.EndInvoke("SearchForSameFolderBehaviorType", _args, result)));
                return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(__result));
            }
            
            /// <summary>
            /// Starts GetSubFoldersForTree for the folder with the given id. Two slots are sent:
            /// userContext first, then id.
            /// </summary>
            public System.IAsyncResult BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns FolderForTree elements, not Folder, so the array cast on the reply is to
            /// FolderForTree[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetSubFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetSubFoldersForTree", _args, result)));
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(__result));
            }
            
            /// <summary>
            /// Starts GetParentFolders for one folder id. The slot layout matches the other
            /// single-id lookups in this class.
            /// </summary>
            public System.IAsyncResult BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetParentFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to ParentFolderData[]. As with the other array results, a null
            /// reply comes back as null, not as an empty array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] EndGetParentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetParentFolders", _args, result)));
                return ((TorveNor.ServiceLayer.Services.Folder.ParentFolderData[])(__result));
            }
            
            /// <summary>
            /// Starts GetAllEntities for one id. The reply type, EntityHeaderData, comes from the
            /// ORMapper namespace rather than from the folder service types.
            /// </summary>
            public System.IAsyncResult BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to EntityHeaderData[] through System.Array. An array of another
            /// element type fails here with InvalidCastException.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetAllEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetAllEntities", _args, result)));
                return ((TorveNor.Data.ORMapper.EntityHeaderData[])(__result));
            }
            
            /// <summary>
            /// Starts GetDescriptionForAnyEntity. The slots are ordered userContext, typeName,
            /// entityID, so the entity is identified by both its type name and its id.
            /// </summary>
            public System.IAsyncResult BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = typeName;
                _args[2] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetDescriptionForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast directly to string, with no array step. A null reply is returned
            /// as null.
            /// </summary>
            public string EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDescriptionForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetActionsForAnyEntity. The actionTypes array goes into the second slot ahead
            /// of typeName and entityID, so its position differs from the description lookup above.
            /// </summary>
            public System.IAsyncResult BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
                // There are four slots for four operation parameters; callback and asyncState are
                // not part of the arguments sent.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The declared parameter type is EntityActionType[], but the reply is cast to
            /// BaseActionType[], so the returned array holds actions, not the action types that
            /// were requested.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetActionsForAnyEntity", _args, result)));
                return ((TorveNor.ServiceLayer.Actions.BaseActionType[])(__result));
            }
            
            /// <summary>
            /// Starts GetGroupActionsForEntities for several entities in one call. Each entity is
            /// an EntityTypeAndId inside the third slot's array.
            /// </summary>
            public System.IAsyncResult BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = entities;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupActionsForEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to GroupAction[] through System.Array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.GroupAction[] EndGetGroupActionsForEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetGroupActionsForEntities", _args, result)));
                return ((TorveNor.ServiceLayer.Services.Folder.GroupAction[])(__result));
            }
            
            /// <summary>
            /// Starts GetGlobalActions, which takes no entity or folder, only userContext and the
            /// requested action types.
            /// </summary>
            public System.IAsyncResult BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetGlobalActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns full BaseActionType objects. EndGetGlobalActionHeaders returns ActionHeader
            /// objects for the same kind of request.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetGlobalActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetGlobalActions", _args, result)));
                return ((TorveNor.ServiceLayer.Actions.BaseActionType[])(__result));
            }
            
            /// <summary>
            /// Takes the same two slots as BeginGetGlobalActions; only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetGlobalActionHeaders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to ActionHeader[]. The IAsyncResult must come from
            /// BeginGetGlobalActionHeaders, not from BeginGetGlobalActions, since the name passed
            /// to EndInvoke differs.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.ActionHeader[] EndGetGlobalActionHeaders(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetGlobalActionHeaders", _args, result)));
                return ((TorveNor.ServiceLayer.Actions.ActionHeader[])(__result));
            }
            
            /// <summary>
            /// Starts AddSubFolder with the parent folder id in the second slot and the subfolder
            /// id in the third. Both are strings, so swapping them would not be caught at compile
            /// time.
            /// </summary>
            public System.IAsyncResult BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = subFolderId;
                System.IAsyncResult _result = base.BeginInvoke("AddSubFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation returns no value, but this method should still be called with the
            /// Begin result. EndInvoke rethrows any exception raised while the call ran, so this is
            /// where a failed AddSubFolder surfaces.
            /// </summary>
            public void EndAddSubFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddSubFolder", _args, result);
            }
            
            /// <summary>
            /// Starts GetFolderByParentIDAndName, which looks up one folder by its parent id and
            /// its name, in that slot order.
            /// </summary>
            public System.IAsyncResult BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderByParentIDAndName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to a single Folder, not an array. A null reply is returned as
            /// null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByParentIDAndName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetFolderByParentIDAndName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same arguments as the lookup above but asks only whether the folder
            /// exists.
            /// </summary>
            public System.IAsyncResult BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
                System.IAsyncResult _result = base.BeginInvoke("ExistsFolderByParentIDAndName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool. A null reply would throw NullReferenceException here
            /// rather than return false.
            /// </summary>
            public bool EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ExistsFolderByParentIDAndName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetRootFolderByName. It takes a name but no parent id.
            /// </summary>
            public System.IAsyncResult BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderName;
                System.IAsyncResult _result = base.BeginInvoke("GetRootFolderByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a single Folder. A null reply stays null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetRootFolderByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetRootFolderByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderByPath. The whole path travels as one string in the second slot;
            /// nothing here splits or checks it.
            /// </summary>
            public System.IAsyncResult BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends GetFolderByPath. It returns Folder, while the ForTree lookups below return
            /// FolderForTree for similar inputs.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetFolderByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderForTreeByPath with the path string as its only argument after
            /// userContext.
            /// </summary>
            public System.IAsyncResult BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderForTreeByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to a single FolderForTree. A reply of another type throws
            /// InvalidCastException.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree)(base.EndInvoke("GetFolderForTreeByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderForTreeById. It differs from the path form only in passing a folder
            /// id.
            /// </summary>
            public System.IAsyncResult BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderForTreeById", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the FolderForTree produced by GetFolderForTreeById, cast from the untyped
            /// reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeById(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree)(base.EndInvoke("GetFolderForTreeById", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderByPathIfHaveAccess. The access check itself happens in the service,
            /// and this method only forwards userContext and folderPath.
            /// </summary>
            public System.IAsyncResult BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderByPathIfHaveAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Folder. What the service sends when access is denied decides
            /// whether this is null or an exception rethrown by EndInvoke.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetFolderByPathIfHaveAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts VerifyFolderPathExistsAndHaveAccess, with the same two slots as the path
            /// lookups.
            /// </summary>
            public System.IAsyncResult BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = base.BeginInvoke("VerifyFolderPathExistsAndHaveAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool. A null reply throws instead of yielding false.
            /// </summary>
            public bool EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("VerifyFolderPathExistsAndHaveAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts VerifyIHavePermissionToFolder. The permission to test goes in the third slot
            /// as a FolderPermission value, after the folder id.
            /// </summary>
            public System.IAsyncResult BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("VerifyIHavePermissionToFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool, in the same way as the other verify and exists calls.
            /// </summary>
            public bool EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("VerifyIHavePermissionToFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFoldersByPath. This parameter is named path rather than folderPath, and it
            /// returns several entries instead of one folder.
            /// </summary>
            public System.IAsyncResult BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetFoldersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to SubFolderData[] through System.Array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.SubFolderData[] EndGetFoldersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetFoldersByPath", _args, result)));
                return ((TorveNor.ServiceLayer.Services.Folder.SubFolderData[])(__result));
            }
            
            /// <summary>
            /// Starts CreateRootFolder. The caller supplies folderId, name and folderBehaviorType
            /// in that order.
            /// </summary>
            public System.IAsyncResult BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = folderBehaviorType;
                System.IAsyncResult _result = base.BeginInvoke("CreateRootFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The new folder is reported back as a string. A null reply comes back as null.
            /// </summary>
            public string EndCreateRootFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateRootFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts CreateSubFolder with five slots. parentFolderId is last here, whereas
            /// AddSubFolder puts the parent id first, so the two must not be filled by the same
            /// positional habit.
            /// </summary>
            public System.IAsyncResult BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = folderBehaviorType;
                _args[4] = parentFolderId;
                System.IAsyncResult _result = base.BeginInvoke("CreateSubFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string in the same way as EndCreateRootFolder.
            /// </summary>
            public string EndCreateSubFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateSubFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts AddAccountPermission. The slots are ordered folderId, accountId, then the
            /// FolderPermission value.
            /// </summary>
            public System.IAsyncResult BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                _args[3] = permissionType;
                System.IAsyncResult _result = base.BeginInvoke("AddAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Has no return value. It exists so that a failure of AddAccountPermission is rethrown
            /// to the caller.
            /// </summary>
            public void EndAddAccountPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddAccountPermission", _args, result);
            }
            
            /// <summary>
            /// Takes the same shape as AddAccountPermission, with a group id in the third slot in
            /// place of an account id.
            /// </summary>
            public System.IAsyncResult BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                _args[3] = permissionType;
                System.IAsyncResult _result = base.BeginInvoke("AddGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes AddGroupPermission. Any exception raised while the call ran is thrown from
            /// here.
            /// </summary>
            public void EndAddGroupPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddGroupPermission", _args, result);
            }
            
            /// <summary>
            /// Starts RevokeAccountPermission. No permission value is sent, only the folder id and
            /// the account id.
            /// </summary>
            public System.IAsyncResult BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("RevokeAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes RevokeAccountPermission and rethrows any exception raised during the call.
            /// </summary>
            public void EndRevokeAccountPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RevokeAccountPermission", _args, result);
            }
            
            /// <summary>
            /// Takes the same three slots as RevokeAccountPermission, with a group id in place of
            /// an account id.
            /// </summary>
            public System.IAsyncResult BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("RevokeGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes RevokeGroupPermission and surfaces any failure from the call.
            /// </summary>
            public void EndRevokeGroupPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RevokeGroupPermission", _args, result);
            }
            
            /// <summary>
            /// Takes the same four slots as AddAccountPermission but calls the SetAccountPermission
            /// operation. Only the name string decides which one runs on the service.
            /// </summary>
            public System.IAsyncResult BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                _args[3] = permissionType;
                System.IAsyncResult _result = base.BeginInvoke("SetAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetAccountPermission. There is no result to return, only any exception to
            /// rethrow.
            /// </summary>
            public void EndSetAccountPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetAccountPermission", _args, result);
            }
            
            /// <summary>
            /// Starts SetGroupPermission with folderId, groupId and the permission value.
            /// </summary>
            public System.IAsyncResult BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                _args[3] = permissionType;
                System.IAsyncResult _result = base.BeginInvoke("SetGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetGroupPermission and rethrows any exception from the call.
            /// </summary>
            public void EndSetGroupPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetGroupPermission", _args, result);
            }
            
            /// <summary>
            /// Starts GetAccountPermission with only the folder and account ids. The permission
            /// comes back through the reply, not through an argument.
            /// </summary>
            public System.IAsyncResult BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to the FolderPermission enum. A null reply throws
            /// NullReferenceException, and a boxed value of a type other than the enum or its
            /// underlying type throws InvalidCastException.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the same arguments as GetAccountPermission. Only the operation name selects
            /// the effective-permission query.
            /// </summary>
            public System.IAsyncResult BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountEffectivePermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to FolderPermission in the same way as EndGetAccountPermission.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountEffectivePermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetGroupPermission with the folder id and group id.
            /// </summary>
            public System.IAsyncResult BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to FolderPermission. A null reply throws rather than yielding a
            /// default value.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetGroupEffectivePermission, with the same slot layout as GetGroupPermission.
            /// </summary>
            public System.IAsyncResult BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupEffectivePermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the FolderPermission from GetGroupEffectivePermission, unboxed from the
            /// reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllUsersWithAccess. The third slot is the FolderPermission value that the
            /// returned accounts are asked about.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Account[], an account type rather than a folder type.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetAllUsersWithAccess", _args, result)));
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(__result));
            }
            
            /// <summary>
            /// Takes the same arguments as GetAllUsersWithAccess but calls an operation that
            /// returns ids only.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string[]. A null reply stays null.
            /// </summary>
            public string[] EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetAllUsersIDsWithAccess", _args, result)));
                return ((string[])(__result));
            }
            
            /// <summary>
            /// Starts GetAllEffectiveUsersWithAccess, with the same three slots as the
            /// non-effective form.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Account[] through System.Array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetAllEffectiveUsersWithAccess", _args, result)));
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(__result));
            }
            
            /// <summary>
            /// Sends the same three slots as the other user-access queries under the
            /// GetAllEffectiveUsersIDsWithAccess name.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string[], in the same way as EndGetAllUsersIDsWithAccess.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Array __result = ((System.Array)(base.EndInvoke("GetAllEffectiveUsersIDsWithAccess", _args, result)));
                return ((string[])(__result));
            }
            
            /// <summary>
            /// Starts GetAllEffectiveUsers for one folder. It sends no permission value, only
            /// userContext and folderId.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsers", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
