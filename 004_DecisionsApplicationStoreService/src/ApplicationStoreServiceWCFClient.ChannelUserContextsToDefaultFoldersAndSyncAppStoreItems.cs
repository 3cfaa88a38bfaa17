/*
 * Calls a remote application-store service over WCF using the asynchronous Begin/End pattern. The
 * nested channel class implements each Begin method the same way: it packs the parameters into an
 * object array in contract order and passes that array, with the operation's name, to
 * ChannelBase.BeginInvoke. Each End method passes the IAsyncResult back to EndInvoke under the
 * same name and casts the returned object to the contract's result type. The outer client's public
 * virtual methods are blocking versions: each casts itself to IApplicationStoreService, starts the
 * call with no callback or state, and at once ends it with the returned handle, so the caller
 * waits for the reply. A Begin and its End must be paired on the same handle and use the same
 * operation name.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    
    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<IApplicationStoreService>, IApplicationStoreService {
        
        private partial class ApplicationStoreServiceClientChannel : System.ServiceModel.ClientBase<IApplicationStoreService>.ChannelBase<IApplicationStoreService>, IApplicationStoreService {
            
            /// <summary>
            /// Hands the owning client to ChannelBase, so BeginInvoke and EndInvoke in this class
            /// run on that client's channel.
            /// </summary>
            public ApplicationStoreServiceClientChannel(System.ServiceModel.ClientBase<IApplicationStoreService> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Starts GetSessionUserContext with the user id and password in slots 0 and 1.
            /// BeginInvoke maps the array to the operation's parameters by position, not by name,
            /// so this order must match the contract. The callback runs when the reply arrives, and
            /// asyncState is carried on the returned IAsyncResult for that callback to read.
            /// </summary>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                // The operation name is a plain string, so a spelling that differs from the
                // contract compiles and only fails when the call is made.
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes a call started by BeginGetSessionUserContext and must be given that call's
            /// handle. EndInvoke can write out or ref values into the args array; this operation
            /// has none, so the array is empty. The cast turns a null reply into null and throws
            /// InvalidCastException if the reply object is of another type.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same layout as BeginGetSessionUserContext, with the user id at 0 and the
            /// password at 1. Only the name string selects GetPasswordUserContext, so the two
            /// methods differ by that string alone.
            /// </summary>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads the GetPasswordUserContext reply as a PasswordCredentialsUserContext. The name
            /// given to EndInvoke must be the one given to BeginInvoke for the same handle.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// GetGuestUserContext takes no inputs, so BeginInvoke gets a zero-length argument
            /// array rather than null, like the other operations here.
            /// </summary>
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads the GetGuestUserContext reply as a GuestUserContext. As with every End method
            /// here, a null reply passes through the cast as null.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Exists and every folder operation after it put the caller's AbstractUserContext in
            /// slot 0 and the operation's own inputs after it. The context travels with each call
            /// and is not stored on the channel.
            /// </summary>
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndInvoke returns the boolean boxed as an object, and the cast unboxes it. A null
            /// reply would throw here rather than yield false.
            /// </summary>
            public bool EndExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the context in slot 0 and folderID in slot 1 for GetByFolderID. The reply, an
            /// array of folders, is read by EndGetByFolderID.
            /// </summary>
            public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Folder[]. An empty array stays empty and a null reply stays null,
            /// so callers that loop over the result need to check for null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetByID with the context and the id. The argument layout is the same as for
            /// Exists and Delete; only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads a single Folder rather than an array. A null reply comes back as null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// GetAll takes only the context, so the argument array has exactly one slot.
            /// </summary>
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetAll reply to Folder[]. A null reply passes through as null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a whole Folder entity in slot 1 for Save. No id is passed separately, so the
            /// service gets everything it needs from the entity itself.
            /// </summary>
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Save returns nothing, so the value from EndInvoke is discarded. EndSave still has to
            /// be called to complete the call, and EndInvoke rethrows any fault the service raised.
            /// </summary>
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }
            
            /// <summary>
            /// Delete takes the context and an id in the same two-slot layout as GetByID.
            /// </summary>
            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Discards the EndInvoke value because Delete has no result. Calling this is still the
            /// only way to learn whether the delete failed.
            /// </summary>
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }
            
            /// <summary>
            /// Search carries three arguments: the context, the search text and a QueryMatchType
            /// value, which is boxed into the object array. The three slots must stay in this order
            /// to match the contract.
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
            /// Casts the Search reply to Folder[]. No matches may arrive as an empty array or as
            /// null, and the cast keeps either as it is.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only the context. Unlike GetAll, the matching End reads the reply as
            /// FolderForTree[] rather than Folder[].
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavoritesForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to FolderForTree[]. Passing a handle from another Begin method would not be
            /// caught at compile time, because every handle is a plain IAsyncResult.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyFavoritesForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// RecentIsEmpty takes only the context and answers with a boolean.
            /// </summary>
            public System.IAsyncResult BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("RecentIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the boolean reply. A null reply throws instead of reading as true or false.
            /// </summary>
            public bool EndRecentIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RecentIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same single-argument layout as BeginRecentIsEmpty, under the FavoritesIsEmpty name.
            /// </summary>
            public System.IAsyncResult BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("FavoritesIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the FavoritesIsEmpty reply in the same way as EndRecentIsEmpty.
            /// </summary>
            public bool EndFavoritesIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FavoritesIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// MoveToFolder has the widest argument list in the channel: the context, the entity
            /// type name, the entity id and the target folder id. All three inputs are strings, so
            /// swapping any two would compile and still be sent, which makes this order part of the
            /// contract.
            /// </summary>
            public System.IAsyncResult BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = entityTypeName;
                _args[2] = entityId;
                _args[3] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("MoveToFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes MoveToFolder. There is no result, but a failure on the service side
            /// surfaces here as an exception.
            /// </summary>
            public void EndMoveToFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveToFolder", _args, result);
            }
            
            /// <summary>
            /// EnablePermissionInheritance and DisablePermissionInheritance send identical
            /// arguments, the context and a folder id, and differ only in the operation name
            /// string.
            /// </summary>
            public System.IAsyncResult BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("EnablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes EnablePermissionInheritance. EndInvoke rethrows a service fault here, so
            /// this must be called to tell whether the change took effect.
            /// </summary>
            public void EndEnablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EnablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Mirrors BeginEnablePermissionInheritance with the same two slots. Only the operation
            /// name is different.
            /// </summary>
            public System.IAsyncResult BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("DisablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DisablePermissionInheritance and discards the void result.
            /// </summary>
            public void EndDisablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DisablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Places the whole EntityActionType array in slot 2, not spread over several slots, so
            /// the argument count stays at three whatever the array's length. With actionTypes of
            /// length 5, _args still has Length 3.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderViewDataForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to FolderViewData. A null reply passes through as null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetDefaultFolderViewDataForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same request as GetDefaultFolderViewDataForAccount but with no account id, so
            /// actionTypes moves from slot 2 to slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetMyDefaultFolderViewData reply to FolderViewData.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetMyDefaultFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the context and accountId. The folder id comes back as a string through
            /// EndGetDefaultFolderIDForAccount.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The string cast lets a null reply through as null, so callers cannot assume that an
            /// id is present.
            /// </summary>
            public string EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDefaultFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The account-less form of GetDefaultFolderIDForAccount: only the context is sent.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads the folder id as a string. A null reply stays null.
            /// </summary>
            public string EndGetMyDefaultFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyDefaultFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same two-slot layout as BeginGetDefaultFolderIDForAccount, under the
            /// GetHomeFolderIDForAccount name.
            /// </summary>
            public System.IAsyncResult BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetHomeFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads the home folder id as a string.
            /// </summary>
            public string EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHomeFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the context for GetMyHomeFolderID.
            /// </summary>
            public System.IAsyncResult BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyHomeFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads the home folder id as a string. A null reply stays null.
            /// </summary>
            public string EndGetMyHomeFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyHomeFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The four Set...DefaultFolder methods share one layout: the context first, then an
            /// account or group id where the operation has one, and the folder id last. Here there
            /// is no owner id, so folderId is in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetMyDefaultFolder. A service fault is rethrown here.
            /// </summary>
            public void EndSetMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// accountId comes before folderId. Both are strings, so putting them the other way
            /// round would compile and send the wrong values.
            /// </summary>
            public System.IAsyncResult BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetAccountDefaultFolder and discards the void result.
            /// </summary>
            public void EndSetAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Same three-slot order as BeginSetAccountDefaultFolder, with a group id in place of
            /// the account id.
            /// </summary>
            public System.IAsyncResult BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = groupId;
                _args[2] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetGroupDefaultFolder. EndInvoke rethrows any fault.
            /// </summary>
            public void EndSetGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Sends the context and folderId only, like BeginSetMyDefaultFolder, but names
            /// SetPortalDefaultFolder.
            /// </summary>
            public System.IAsyncResult BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetPortalDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetPortalDefaultFolder and discards the void result.
            /// </summary>
            public void EndSetPortalDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetPortalDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// ClearMyDefaultFolder needs no folder id, only the context.
            /// </summary>
            public System.IAsyncResult BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("ClearMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ClearMyDefaultFolder. A service fault is rethrown here.
            /// </summary>
            public void EndClearMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Sends the context and groupId. The group whose default is cleared is named by id
            /// alone.
            /// </summary>
            public System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ClearGroupDefaultFolder and discards the void result.
            /// </summary>
            public void EndClearGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Sends the context and accountId for ClearAccountDefaultFolder, in the same two-slot
            /// layout as BeginClearGroupDefaultFolder.
            /// </summary>
            public System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
        }
        
        /// <summary>
        /// Blocking form of GetTypeEntities. It starts the call with no callback and no state, then
        /// ends it at once with the same handle, so the calling thread waits until the reply or a
        /// fault arrives. The reply is an untyped object array.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((IApplicationStoreService)(this)).EndGetTypeEntities(_result);
        }
        
        /// <summary>
        /// Same begin-then-end sequence, returning the boolean from HasSubFoldersInTree. Because
        /// the method is virtual, a subclass can override it and still keep the interface calls it
        /// makes.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndHasSubFoldersInTree(_result);
        }
        
        /// <summary>
        /// Waits for the BaseActionType looked up by its unique name and returns it as received,
        /// including null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((IApplicationStoreService)(this)).EndGetActionByUniqueName(_result);
        }
        
        /// <summary>
        /// Starts GetMyRecentFolders through the interface and blocks in EndGetMyRecentFolders
        /// until the folders come back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyRecentFolders(_result);
        }
        
        /// <summary>
        /// Same as GetMyRecentFolders, but the result is read as FolderForTree[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyRecentFoldersForTree(_result);
        }
        
        /// <summary>
        /// Returns nothing, yet still makes the End call. That call completes the operation and
        /// lets a service fault surface here as an exception rather than be lost.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndAddFolderToFavorites(_result);
        }
        
        /// <summary>
        /// Blocks until RemoveFolderFromFavorites has completed. Any fault is raised from the End
        /// call.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndRemoveFolderFromFavorites(_result);
        }
        
        /// <summary>
        /// Blocks and returns whether the folder is in favorites, using the same begin-then-end
        /// pair.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndFolderInFavorites(_result);
        }
        
        /// <summary>
        /// Returns the favorite folders as Folder[] after waiting for the reply.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyFavorites(_result);
        }
        
        /// <summary>
        /// Sends the name, description, parent folder id and an ApplicationStoreData in one
        /// blocking call, and returns the string the service replies with. The parameter is named
        /// context here rather than userContext, but it fills the same role.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, ApplicationStoreData data) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((IApplicationStoreService)(this)).EndCreate(_result);
        }
        
        /// <summary>
        /// Waits for the ApplicationStoreData stored with the given folder entity id and returns it
        /// unchanged.
        /// </summary>
        public virtual ApplicationStoreData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((IApplicationStoreService)(this)).EndFetchData(_result);
        }
        
        /// <summary>
        /// Blocks until DeleteFolderWithData has finished. The End call raises any service fault.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((IApplicationStoreService)(this)).EndDeleteFolderWithData(_result);
        }
        
        /// <summary>
        /// Sends the folder entity id together with the data to save, then waits for completion.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, ApplicationStoreData data) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((IApplicationStoreService)(this)).EndSaveFolderWithData(_result);
        }
        
        /// <summary>
        /// Creates an application-store item from appStoreData and returns the string reply once
        /// the call has ended.
        /// </summary>
        public virtual string CreateAppStoreItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ApplicationStoreData appStoreData) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginCreateAppStoreItem(userContext, appStoreData, null, null);
            return ((IApplicationStoreService)(this)).EndCreateAppStoreItem(_result);
        }
        
        /// <summary>
        /// Passes a TitleDescriptionAndFile for the given entity id and waits until the upload call
        /// completes.
        /// </summary>
        public virtual void AddModuleFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginAddModuleFile(userContext, entityId, file, null, null);
            ((IApplicationStoreService)(this)).EndAddModuleFile(_result);
        }
        
        /// <summary>
        /// Blocks and returns the FileData the service sends for the given application-store id.
        /// </summary>
        public virtual TorveNor.Data.DataTypes.FileData GetModuleFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationStoreId) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetModuleFile(userContext, applicationStoreId, null, null);
            return ((IApplicationStoreService)(this)).EndGetModuleFile(_result);
        }
        
        /// <summary>
        /// Replaces module file content by id. The id parameter is named betaModuleFileId even
        /// though the operation is UpdateModuleFile.
        /// </summary>
        public virtual void UpdateModuleFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string betaModuleFileId, TorveNor.Data.DataTypes.FileData data) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginUpdateModuleFile(userContext, betaModuleFileId, data, null, null);
            ((IApplicationStoreService)(this)).EndUpdateModuleFile(_result);
        }
        
        /// <summary>
        /// Beta counterpart of AddModuleFile, with the same three arguments and the same blocking
        /// sequence.
        /// </summary>
        public virtual void AddBetaModuleFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginAddBetaModuleFile(userContext, entityId, file, null, null);
            ((IApplicationStoreService)(this)).EndAddBetaModuleFile(_result);
        }
        
        /// <summary>
        /// Beta counterpart of GetModuleFile. It returns the FileData or null as received.
        /// </summary>
        public virtual TorveNor.Data.DataTypes.FileData GetBetaModuleFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationStoreId) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetBetaModuleFile(userContext, applicationStoreId, null, null);
            return ((IApplicationStoreService)(this)).EndGetBetaModuleFile(_result);
        }
        
        /// <summary>
        /// Beta counterpart of UpdateModuleFile. The call returns only after
        /// EndUpdateBetaModuleFile completes.
        /// </summary>
        public virtual void UpdateBetaModuleFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string betaModuleFileId, TorveNor.Data.DataTypes.FileData data) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginUpdateBetaModuleFile(userContext, betaModuleFileId, data, null, null);
            ((IApplicationStoreService)(this)).EndUpdateBetaModuleFile(_result);
        }
        
        /// <summary>
        /// Returns every application-store item as ApplicationStoreData[]. The context parameter is
        /// named abstractUserContext but is passed through in the same way.
        /// </summary>
        public virtual ApplicationStoreData[] GetAllApplicationStoreItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext abstractUserContext) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetAllApplicationStoreItems(abstractUserContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllApplicationStoreItems(_result);
        }
        
        /// <summary>
        /// Looks up a single item by id, blocking until the reply arrives. A null reply is returned
        /// as null.
        /// </summary>
        public virtual ApplicationStoreData GetApplicationStoreItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetApplicationStoreItemById(userContext, applicationId, null, null);
            return ((IApplicationStoreService)(this)).EndGetApplicationStoreItemById(_result);
        }
        
        /// <summary>
        /// Same as GetApplicationStoreItemById, but the lookup key is the application name.
        /// </summary>
        public virtual ApplicationStoreData GetApplicationStoreItemByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationName) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetApplicationStoreItemByName(userContext, applicationName, null, null);
            return ((IApplicationStoreService)(this)).EndGetApplicationStoreItemByName(_result);
        }
        
        /// <summary>
        /// Waits for the icon's FileData for the given application id and returns it.
        /// </summary>
        public virtual TorveNor.Data.DataTypes.FileData GetIconData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetIconData(userContext, applicationId, null, null);
            return ((IApplicationStoreService)(this)).EndGetIconData(_result);
        }
        
        /// <summary>
        /// Uploads an icon as a TitleDescriptionAndFile for the entity and waits for the call to
        /// complete.
        /// </summary>
        public virtual void AddIconFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginAddIconFile(userContext, entityId, file, null, null);
            ((IApplicationStoreService)(this)).EndAddIconFile(_result);
        }
        
        /// <summary>
        /// Blocks until DeleteItemIcon has finished. A fault is raised from the End call.
        /// </summary>
        public virtual void DeleteItemIcon(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginDeleteItemIcon(userContext, applicationId, null, null);
            ((IApplicationStoreService)(this)).EndDeleteItemIcon(_result);
        }
        
        /// <summary>
        /// Returns the items as ApplicationStoreDataResult[] rather than ApplicationStoreData[],
        /// after one blocking round trip.
        /// </summary>
        public virtual ApplicationStoreDataResult[] GetAllApplicationStoreItemsWithIcons(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetAllApplicationStoreItemsWithIcons(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllApplicationStoreItemsWithIcons(_result);
        }
        
        /// <summary>
        /// Returns the ApplicationStoreDocumentData entries for the given application folder id.
        /// </summary>
        public virtual ApplicationStoreDocumentData[] GetAllDocumentsByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetAllDocumentsByApplicationFolderId(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllDocumentsByApplicationFolderId(_result);
        }
        
        /// <summary>
        /// Returns KnowledgeBaseResult entries for the given application folder id, in the same
        /// begin-then-end way.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[] GetAllArticlesByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetAllArticlesByApplicationFolderId(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllArticlesByApplicationFolderId(_result);
        }
        
        /// <summary>
        /// Sends the from address, application name and comments as separate arguments, then waits
        /// until SendRequestDemoEmail has completed.
        /// </summary>
        public virtual void SendRequestDemoEmail(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string fromAddress, string applicationName, string comments) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginSendRequestDemoEmail(userContext, fromAddress, applicationName, comments, null, null);
            ((IApplicationStoreService)(this)).EndSendRequestDemoEmail(_result);
        }
        
        /// <summary>
        /// Blocks and returns the string array from GetSalesGroupEmails, which may be null or empty
        /// as received.
        /// </summary>
        public virtual string[] GetSalesGroupEmails(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IApplicationStoreService)(this)).BeginGetSalesGroupEmails(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetSalesGroupEmails(_result);
        }
    }
}
