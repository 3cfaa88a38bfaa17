/*
 * Forwards folder, entity, action and folder-permission requests to a remote
 * IApplicationStoreService over a WCF channel, using the asynchronous Begin/End pattern. Each
 * Begin method packs its parameters into an object array in the order the contract declares them.
 * It then hands that array and the operation name to ChannelBase.BeginInvoke. The matching End
 * method passes the same operation name and an empty array to EndInvoke, then casts the returned
 * object to the operation's result type. A caller must hand the IAsyncResult from a Begin call to
 * the End method of the same operation. The methods shown read and write no fields of their own.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;

    /// <summary>
    ///         A WCF client for the <see cref="IApplicationStoreService"/>.
    /// </summary>
    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<IApplicationStoreService>, IApplicationStoreService
    {
        private partial class ApplicationStoreServiceClientChannel :
            ChannelBase<IApplicationStoreService>, IApplicationStoreService
        {
            /// <summary>
            /// Gets folders by behaviorType and substring
            /// </summary>
            public System.IAsyncResult BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
            {
                // The array length and slot order must match the operation's parameter list,
                // because BeginInvoke binds arguments to the request by position: four slots here
                // for userContext, searchFor, folderBehaviorType and matchType. Swapping the two
                // string slots would still compile, but each value would be sent as the other
                // parameter.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = folderBehaviorType;
                _args[3] = matchType;
                // The string names the contract operation rather than this method. BeginInvoke
                // returns without waiting for the reply, keeps asyncState on the returned
                // IAsyncResult and calls callback once the call finishes, so the caller must keep
                // the result for the End method.
                System.IAsyncResult _result = base.BeginInvoke("SearchForSameFolderBehaviorType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Takes the IAsyncResult from BeginSearchForSameFolderBehaviorType. If the reply has
            /// not arrived yet, the call waits for it, and a fault raised by the service surfaces
            /// here instead of in the Begin call.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchForSameFolderBehaviorType(System.IAsyncResult result)
            {
                // The empty array is where EndInvoke copies out and ref values. The operation
                // declares none, so zero slots are passed and only the return value comes back.
                object[] _args = new object[0];
                // EndInvoke returns the reply as object, and the cast restores the Folder array; a
                // null reply stays null through this reference cast instead of throwing.
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("SearchForSameFolderBehaviorType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends two slots, the user context then the folder id, under the GetSubFoldersForTree
            /// operation. EndGetSubFoldersForTree reads the reply as FolderForTree items, not
            /// Folder items.
            /// </summary>
            public System.IAsyncResult BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                // The operation name must be the same string used in EndGetSubFoldersForTree,
                // since both halves address one contract operation by that name.
                System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Called with the IAsyncResult from BeginGetSubFoldersForTree, either directly or from
            /// inside the callback; the caller can read asyncState back from that result's
            /// AsyncState.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetSubFoldersForTree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetSubFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same two-slot shape as BeginGetSubFoldersForTree, but addressed to GetParentFolders;
            /// EndGetParentFolders reads the reply as ParentFolderData items.
            /// </summary>
            public System.IAsyncResult BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetParentFolders", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] EndGetParentFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // Completes the GetParentFolders call started with the matching IAsyncResult and
                // casts the reply to a ParentFolderData array; a null reply passes through
                // unchanged.
                TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] _result = ((TorveNor.ServiceLayer.Services.Folder.ParentFolderData[])(base.EndInvoke("GetParentFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the user context and an id to GetAllEntities. The reply comes back through
            /// EndGetAllEntities as EntityHeaderData items from the ORMapper namespace rather than
            /// as folder types.
            /// </summary>
            public System.IAsyncResult BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEntities", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetAllEntities(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The cast targets TorveNor.Data.ORMapper.EntityHeaderData, the only End method
                // here whose result type comes from the ORMapper namespace.
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetAllEntities", _args, result)));
                return _result;
            }
            
			public System.IAsyncResult BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
			{
				// Three slots in contract order: user context, type name, entity id. Both ids are
				// plain strings, so only these indices keep them apart; the compiler cannot catch
				// a swap.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = typeName;
                _args[2] = entityID;
				System.IAsyncResult _result = base.BeginInvoke("GetDescriptionForAnyEntity", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// Returns a single string rather than an array. A fault from
			/// GetDescriptionForAnyEntity is raised here, when the reply is collected.
			/// </summary>
			public string EndGetDescriptionForAnyEntity(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// The string cast yields the reply's text, or null if the reply held none.
				string _result = ((string)(base.EndInvoke("GetDescriptionForAnyEntity", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Gets available actions on all given entityTypes
			/// </summary>
			/// <param name="actionTypes">If not null, only actions of the given types will be returned</param>
			/// <param name="typeName">Type Name of <see cref="Folder"/> or <see cref="Decisions.ApplicationStore.Module.Store.StoredProgram"/></param>
            public System.IAsyncResult BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
            {
                // Four slots: user context, actionTypes, typeName, entityID. actionTypes goes into
                // the request exactly as given, null included, so any filtering on it happens in
                // the remote operation, not here.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetActionsForAnyEntity(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The reply is cast to an array of BaseActionType, the same element type that
                // EndGetGlobalActions returns.
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Gets available group actions on the given entities
            /// </summary>
            /// <param name="actionTypes">If not null, only actions of the given types will be returned</param>
            /// <param name="entities">A list of strings containing String.format("{0}.{1}", <see cref="TorveNor.ServiceLayer.Services.Folder.Folder"/> or <see cref="Decisions.ApplicationStore.Module.Store.StoredProgram"/>, underlyingDataID)</param>
            public System.IAsyncResult BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState)
            {
                // Three slots: user context, the actionTypes filter and the entities array. The
                // entities slot carries EntityTypeAndId values as typed in the signature, so each
                // element's shape is set by that type.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = entities;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupActionsForEntities", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.GroupAction[] EndGetGroupActionsForEntities(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // Casts the reply to GroupAction items, an element type different from the
                // BaseActionType arrays returned for single-entity and global action requests.
                TorveNor.ServiceLayer.Services.Folder.GroupAction[] _result = ((TorveNor.ServiceLayer.Services.Folder.GroupAction[])(base.EndInvoke("GetGroupActionsForEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Gets available global actions
            /// </summary>
            /// <param name="actionTypes">If not null, only actions of the given types will be returned</param>
            public System.IAsyncResult BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
            {
                // Only two slots, user context and actionTypes, because global actions are
                // requested without any entity type or id.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetGlobalActions", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetGlobalActions(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // Returns the same BaseActionType element type as EndGetActionsForAnyEntity, so
                // both results fit the same handling code.
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetGlobalActions", _args, result)));
                return _result;
            }
            
			public System.IAsyncResult BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState)
			{
				// Three slots: user context, parent folder id, then sub-folder id. Both ids are
				// strings, so their order is kept only by these indices.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = subFolderId;
				System.IAsyncResult _result = base.BeginInvoke("AddSubFolder", _args, callback, asyncState);
				return _result;
			}
			
			public void EndAddSubFolder(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// The operation returns nothing, yet EndInvoke must still be called with the Begin
				// call's IAsyncResult. That call finishes the exchange and rethrows any fault from
				// the service; its object return is ignored.
				base.EndInvoke("AddSubFolder", _args, result);
			}
			
			public System.IAsyncResult BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
			{
				// Sends the parent folder id before the folder name, matching the parameter order
				// of GetFolderByParentIDAndName.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
				System.IAsyncResult _result = base.BeginInvoke("GetFolderByParentIDAndName", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByParentIDAndName(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// Casts the reply to a single Folder; a null reply comes back as null.
				TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetFolderByParentIDAndName", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Same three slots as BeginGetFolderByParentIDAndName, but addressed to
			/// ExistsFolderByParentIDAndName, whose End half yields a bool instead of a Folder.
			/// </summary>
			public System.IAsyncResult BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
			{
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
				System.IAsyncResult _result = base.BeginInvoke("ExistsFolderByParentIDAndName", _args, callback, asyncState);
				return _result;
			}
			
			public bool EndExistsFolderByParentIDAndName(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// The (bool) cast unboxes the returned object. Unlike the reference casts
				// elsewhere, it cannot pass null through and throws NullReferenceException if
				// EndInvoke returns null.
				bool _result = ((bool)(base.EndInvoke("ExistsFolderByParentIDAndName", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Takes no parent id, only a folder name, so the GetRootFolderByName request has two
			/// slots.
			/// </summary>
			public System.IAsyncResult BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState)
			{
				object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderName;
				System.IAsyncResult _result = base.BeginInvoke("GetRootFolderByName", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Folder.Folder EndGetRootFolderByName(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetRootFolderByName", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Passes the whole folderPath as one string slot; any splitting or parsing of the path
			/// takes place in the remote operation, not here.
			/// </summary>
			public System.IAsyncResult BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
			{
				object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
				System.IAsyncResult _result = base.BeginInvoke("GetFolderByPath", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPath(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// Completes GetFolderByPath; the Folder cast leaves a null reply as null.
				TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetFolderByPath", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Same argument shape as BeginGetFolderByPath but sent to GetFolderByPathIfHaveAccess,
			/// a separate contract operation. The access rule applied is decided by the service.
			/// </summary>
			public System.IAsyncResult BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
			{
				object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
				System.IAsyncResult _result = base.BeginInvoke("GetFolderByPathIfHaveAccess", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPathIfHaveAccess(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// Returns the Folder from GetFolderByPathIfHaveAccess. Whether a denied or missing
				// path yields null or a fault is settled remotely, so callers should be ready for
				// either.
				TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetFolderByPathIfHaveAccess", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Sent with the same two slots as the path lookups, but the
			/// VerifyFolderPathExistsAndHaveAccess reply is read as a bool rather than a Folder.
			/// </summary>
			public System.IAsyncResult BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
			{
				object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
				System.IAsyncResult _result = base.BeginInvoke("VerifyFolderPathExistsAndHaveAccess", _args, callback, asyncState);
				return _result;
			}
			
			public bool EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// Unboxes the reply with a (bool) cast, so a null return from EndInvoke would
				// throw here rather than read as false.
				bool _result = ((bool)(base.EndInvoke("VerifyFolderPathExistsAndHaveAccess", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// The parameter is named path here rather than folderPath, but it fills the same
			/// second slot. The reply is an array of SubFolderData, not a single Folder.
			/// </summary>
			public System.IAsyncResult BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
			{
				object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
				System.IAsyncResult _result = base.BeginInvoke("GetFoldersByPath", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Folder.SubFolderData[] EndGetFoldersByPath(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// The only End method here that casts to SubFolderData items.
				TorveNor.ServiceLayer.Services.Folder.SubFolderData[] _result = ((TorveNor.ServiceLayer.Services.Folder.SubFolderData[])(base.EndInvoke("GetFoldersByPath", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
			{
				// Four slots: user context, folderId, name, folderBehaviorType. The caller
				// supplies the id, and the End half returns a string from the service.
				object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = folderBehaviorType;
				System.IAsyncResult _result = base.BeginInvoke("CreateRootFolder", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// Must receive the IAsyncResult from BeginCreateRootFolder, not from
			/// BeginCreateSubFolder, since each End call names its own operation when it collects
			/// the reply.
			/// </summary>
			public string EndCreateRootFolder(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("CreateRootFolder", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState)
			{
				// Five slots, the largest request here: the same four as BeginCreateRootFolder
				// plus parentFolderId last, so the shared parameters keep their positions.
				object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = folderBehaviorType;
                _args[4] = parentFolderId;
				System.IAsyncResult _result = base.BeginInvoke("CreateSubFolder", _args, callback, asyncState);
				return _result;
			}
			
			public string EndCreateSubFolder(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// Reads the CreateSubFolder reply as a string, in the same way as
				// EndCreateRootFolder.
				string _result = ((string)(base.EndInvoke("CreateSubFolder", _args, result)));
				return _result;
			}

			public System.IAsyncResult BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
			{
				// Four slots: user context, folderId, accountId, permissionType. The account and
				// group variants differ only in the id they send and the operation name.
				object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                _args[3] = permissionType;
				System.IAsyncResult _result = base.BeginInvoke("AddAccountPermission", _args, callback, asyncState);
				return _result;
			}
			
			public void EndAddAccountPermission(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// Completes AddAccountPermission. Nothing is returned, but the call is still
				// needed to finish the exchange and surface any service fault.
				base.EndInvoke("AddAccountPermission", _args, result);
			}
			
			public System.IAsyncResult BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
			{
				// Same slot layout as BeginAddAccountPermission with a group id in the third slot,
				// sent to AddGroupPermission.
				object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                _args[3] = permissionType;
				System.IAsyncResult _result = base.BeginInvoke("AddGroupPermission", _args, callback, asyncState);
				return _result;
			}
			
			public void EndAddGroupPermission(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				base.EndInvoke("AddGroupPermission", _args, result);
			}
			
			public System.IAsyncResult BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
			{
				// Carries no FolderPermission value, only the folder and account ids, so the
				// RevokeAccountPermission request has three slots.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
				System.IAsyncResult _result = base.BeginInvoke("RevokeAccountPermission", _args, callback, asyncState);
				return _result;
			}
			
			public void EndRevokeAccountPermission(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				base.EndInvoke("RevokeAccountPermission", _args, result);
			}
			
			public System.IAsyncResult BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
			{
				// Group counterpart of BeginRevokeAccountPermission: three slots with the group id
				// third, addressed to RevokeGroupPermission.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
				System.IAsyncResult _result = base.BeginInvoke("RevokeGroupPermission", _args, callback, asyncState);
				return _result;
			}
			
			public void EndRevokeGroupPermission(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				base.EndInvoke("RevokeGroupPermission", _args, result);
			}
			
			public System.IAsyncResult BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
			{
				// Same four slots and types as BeginAddAccountPermission, but sent to the separate
				// SetAccountPermission operation; how setting differs from adding is determined by
				// the service.
				object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                _args[3] = permissionType;
				System.IAsyncResult _result = base.BeginInvoke("SetAccountPermission", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetAccountPermission(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				base.EndInvoke("SetAccountPermission", _args, result);
			}
			
			public System.IAsyncResult BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
			{
				// Group counterpart of BeginSetAccountPermission, sending the group id in the
				// third slot to SetGroupPermission.
				object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                _args[3] = permissionType;
				System.IAsyncResult _result = base.BeginInvoke("SetGroupPermission", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetGroupPermission(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// Void completion for SetGroupPermission; EndInvoke is invoked only to finish the
				// call and raise any fault.
				base.EndInvoke("SetGroupPermission", _args, result);
			}
			
			public System.IAsyncResult BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
			{
				// Three slots: user context, folderId, accountId. EndGetAccountPermission reads
				// the reply as a FolderPermission.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
				System.IAsyncResult _result = base.BeginInvoke("GetAccountPermission", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermission(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// Casts the reply to FolderPermission; the same cast appears in the other three
				// permission getters.
				TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountPermission", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
			{
				// Same request shape as BeginGetAccountPermission, but addressed to
				// GetAccountEffectivePermission, a distinct operation with its own result.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
				System.IAsyncResult _result = base.BeginInvoke("GetAccountEffectivePermission", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermission(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountEffectivePermission", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
			{
				// Group counterpart of BeginGetAccountPermission: the group id takes the third
				// slot.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
				System.IAsyncResult _result = base.BeginInvoke("GetGroupPermission", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermission(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupPermission", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
			{
				// Group counterpart of BeginGetAccountEffectivePermission, with the group id in
				// the third slot.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
				System.IAsyncResult _result = base.BeginInvoke("GetGroupEffectivePermission", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermission(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermission", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
			{
				// Three slots: user context, folderId and the FolderPermission value.
				// EndGetAllUsersWithAccess reads the reply as Account objects.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
				System.IAsyncResult _result = base.BeginInvoke("GetAllUsersWithAccess", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccess(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// Casts the reply to Account objects from the Accounts namespace; a null reply
				// passes through.
				TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccess", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
			{
				// Same request as BeginGetAllUsersWithAccess, sent to GetAllUsersIDsWithAccess;
				// its reply is a string array rather than Account objects.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
				System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsWithAccess", _args, callback, asyncState);
				return _result;
			}
			
			public string[] EndGetAllUsersIDsWithAccess(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsWithAccess", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
			{
				// Same three slots as the other user-access queries, sent to
				// GetAllEffectiveUsersWithAccess; the reply is again an Account array.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
				System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersWithAccess", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersWithAccess", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
			{
				// Id-only variant of the effective-users query: the same three slots, with a
				// string array reply.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
				System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsWithAccess", _args, callback, asyncState);
				return _result;
			}
			
			public string[] EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsWithAccess", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
			{
				// Two slots only, user context and folderId. Unlike the WithAccess queries, no
				// FolderPermission is sent.
				object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
				System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsers", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsers(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsers", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
			{
				// String-id variant of BeginGetAllEffectiveUsers, using the same two slots.
				object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
				System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDs", _args, callback, asyncState);
				return _result;
			}
			
			public string[] EndGetAllEffectiveUsersIDs(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDs", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
			{
				// Three slots like the user WithAccess queries, but the reply is cast to Group
				// items from the Accounts namespace.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
				System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsWithAccess", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccess(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccess", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
			{
				// Returns group ids as strings for the same three-slot request as
				// BeginGetAllGroupsWithAccess.
				object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
				System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsWithAccess", _args, callback, asyncState);
				return _result;
			}
			
			public string[] EndGetAllGroupsIDsWithAccess(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccess", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
			{
				// Two slots and no permission value; EndGetAllGroups reads the reply as Group
				// objects.
				object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
				System.IAsyncResult _result = base.BeginInvoke("GetAllGroups", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroups(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroups", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
			{
				// String-id variant of BeginGetAllGroups, with the same two slots.
				object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
				System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDs", _args, callback, asyncState);
				return _result;
			}
			
			public string[] EndGetAllGroupsIDs(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDs", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
			{
				// Two slots, user context and folderId, with no permission value, for the
				// GetAllUsers operation.
				object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
				System.IAsyncResult _result = base.BeginInvoke("GetAllUsers", _args, callback, asyncState);
				return _result;
			}
			
			public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsers(System.IAsyncResult result)
			{
				object[] _args = new object[0];
				// Casts the GetAllUsers reply to an Account array, the same element type the
				// effective and WithAccess user queries return.
				TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsers", _args, result)));
				return _result;
			}
		}
    }
}
