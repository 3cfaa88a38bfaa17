/*
 * Client channel for the folder, favorites, default-folder and history-folder operations of the
 * service contract, using the Begin/End asynchronous pattern. Each Begin method puts its inputs
 * into an object array in the operation's parameter order. It passes that array and the operation
 * name to ChannelBase.BeginInvoke, which starts the remote call and returns an IAsyncResult at
 * once. The matching End method hands that IAsyncResult back to EndInvoke under the same name and
 * casts the returned object to the operation's result type. The methods keep no fields of their
 * own, so each Begin/End pair stands alone, and End is where the reply or any fault of the call
 * becomes visible.
 */
namespace WelriFen {
    using System;

    
    public partial class HL7InterfaceServiceWCFClient : System.ServiceModel.ClientBase<WelriFen.IHL7InterfaceService>, WelriFen.IHL7InterfaceService {
        
        private partial class HL7InterfaceServiceClientChannel : System.ServiceModel.ClientBase<WelriFen.IHL7InterfaceService>.ChannelBase<WelriFen.IHL7InterfaceService>, WelriFen.IHL7InterfaceService {
            
            /// <summary>
            /// Starts the "Exists" operation. The array is matched to the operation's parameters by
            /// position, not by name, so userContext must sit in slot 0 and id in slot 1; swapping
            /// them would send the id where the context is expected.
            /// </summary>
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                // Sized to the number of operation inputs only. Callback and asyncState are not
                // sent; BeginInvoke uses them for the completion notice and for
                // IAsyncResult.AsyncState.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                // The string must equal the contract's operation name exactly. BeginInvoke returns
                // without waiting, and the callback, if one is given, runs once the reply or a
                // failure arrives.
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes a call started by BeginExists and must be given the IAsyncResult that
            /// BeginExists returned.
            /// </summary>
            public bool EndExists(System.IAsyncResult result) {
                // Left empty because the operation has no out or ref parameters for EndInvoke to
                // write back into.
                object[] _args = new object[0];
                // EndInvoke waits for the reply if it has not arrived yet, rethrows any fault the
                // call raised, and returns the reply as object. The cast unboxes it to bool, so a
                // null reply would throw here rather than read as false.
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts "GetByFolderID", packed like BeginExists with the context in slot 0 and
            /// folderID in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast to Folder[] is a reference conversion: a null reply comes back as null, and
            /// a reply of any other type throws InvalidCastException. A caller therefore has to
            /// handle null and an empty array as separate cases.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts "GetByID" with the context in slot 0 and the id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one Folder. A null reply passes through the cast unchanged, so a caller
            /// checking for "not found" has to test the result for null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// "GetAll" takes no input besides the context, so the array has a single slot.
            /// </summary>
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes GetAll. As with the other array results, the cast passes null through and
            /// throws only on a mismatched type.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts "Save" with the whole Folder entity in slot 1. The array holds the reference
            /// as given, so what is sent is the entity passed to this call.
            /// </summary>
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Save returns nothing, but this End call is still the only place where a failed save
            /// surfaces as an exception.
            /// </summary>
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The object EndInvoke returns is discarded because the operation is void.
                base.EndInvoke("Save", _args, result);
            }
            
            /// <summary>
            /// Starts "Delete" with the id to act on in slot 1, after the context.
            /// </summary>
            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes Delete. Like EndSave, it has no result, and its purpose is to finish the
            /// exchange and rethrow any fault.
            /// </summary>
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }
            
            /// <summary>
            /// "Search" takes three inputs. matchType is an enum and is boxed into slot 2,
            /// searchFor goes in slot 1, and the context goes in slot 0.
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
            /// Casts the Search reply to Folder[], with null passed through unchanged.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the context is sent, so nothing in the message except userContext picks whose
            /// recent folders are asked for.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The element type here is FolderForTree, not Folder, so the cast must match that
            /// type; a Folder[] reply would fail with InvalidCastException.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRecentFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts "AddFolderToFavorites" with folderId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("AddFolderToFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion. Any failure of the add is rethrown from the EndInvoke call below.
            /// </summary>
            public void EndAddFolderToFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddFolderToFavorites", _args, result);
            }
            
            /// <summary>
            /// Starts "RemoveFolderFromFavorites", with the same two-slot layout as the add.
            /// </summary>
            public System.IAsyncResult BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveFolderFromFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for the remove, needed to observe its outcome.
            /// </summary>
            public void EndRemoveFolderFromFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveFolderFromFavorites", _args, result);
            }
            
            /// <summary>
            /// Starts "FolderInFavorites", passing the folder to test in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("FolderInFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool. As in EndExists, a null reply would throw instead of
            /// yielding false.
            /// </summary>
            public bool EndFolderInFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FolderInFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// "GetMyFavorites" sends only the context.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Folder[], with null passed through.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Tree-shaped variant of GetMyFavorites, again with the context as the only input.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavoritesForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Result elements are FolderForTree, the same type used by
            /// EndGetMyRecentFoldersForTree.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyFavoritesForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two arrays go in slots 1 and 2 exactly as given: types first, then filterNames. A
            /// null array is placed in its slot as null.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavoriteEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result type comes from the Services namespace rather than Services.Folder, so
            /// the cast target differs from the other favorites methods.
            /// </summary>
            public TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.FavoriteReturn[] _result = ((TorveNor.ServiceLayer.Services.FavoriteReturn[])(base.EndInvoke("GetMyFavoriteEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// "RecentIsEmpty" takes only the context and yields a bool in its End method.
            /// </summary>
            public System.IAsyncResult BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("RecentIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxing cast to bool; the reply must be a boxed bool for this to succeed.
            /// </summary>
            public bool EndRecentIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RecentIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Counterpart of BeginRecentIsEmpty for favorites, with the same single-slot array.
            /// </summary>
            public System.IAsyncResult BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("FavoritesIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the FavoritesIsEmpty reply to bool.
            /// </summary>
            public bool EndFavoritesIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FavoritesIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three strings follow the context, so the compiler cannot catch a slot mix-up. The
            /// order must stay entityTypeName (1), entityId (2), folderId (3) to match the
            /// operation.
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
            /// Void completion for MoveToFolder; a failed move is rethrown here.
            /// </summary>
            public void EndMoveToFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveToFolder", _args, result);
            }
            
            /// <summary>
            /// Starts "EnablePermissionInheritance" for the folder in slot 1.
            /// </summary>
            public System.IAsyncResult BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("EnablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion that rethrows any fault from enabling inheritance.
            /// </summary>
            public void EndEnablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EnablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Mirror of BeginEnablePermissionInheritance with the same argument layout but a
            /// different operation name.
            /// </summary>
            public System.IAsyncResult BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("DisablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for the disable call.
            /// </summary>
            public void EndDisablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DisablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// accountId goes in slot 1 and the actionTypes array in slot 2. The "My" variant below
            /// drops accountId and moves actionTypes to slot 1.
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
            /// Casts the reply to one FolderViewData object; null passes through.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetDefaultFolderViewDataForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same as the account variant without accountId, so actionTypes sits in slot 1 here.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to FolderViewData, as EndGetDefaultFolderViewDataForAccount does.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetMyDefaultFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts "GetDefaultFolderIDForAccount" with accountId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to string, so a null or missing id comes back as null, not as an
            /// empty string.
            /// </summary>
            public string EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDefaultFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// "GetMyDefaultFolderID" takes only the context.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String result; null passes through the cast.
            /// </summary>
            public string EndGetMyDefaultFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyDefaultFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts "GetHomeFolderIDForAccount" with accountId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetHomeFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String result of the home-folder lookup for an account.
            /// </summary>
            public string EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHomeFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Context-only form of the home-folder lookup.
            /// </summary>
            public System.IAsyncResult BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyHomeFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply, or null if the reply is null.
            /// </summary>
            public string EndGetMyHomeFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyHomeFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts "SetMyDefaultFolder" with folderId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion; any fault from setting the default is rethrown here.
            /// </summary>
            public void EndSetMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// accountId comes before folderId. Both are strings, so reversing them would compile
            /// and still send the wrong values.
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
            /// Void completion for the account default.
            /// </summary>
            public void EndSetAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Same layout as the account setter, with groupId in slot 1 and folderId in slot 2.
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
            /// Void completion for the group default.
            /// </summary>
            public void EndSetGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// The portal setter takes no owner id, only folderId after the context.
            /// </summary>
            public System.IAsyncResult BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetPortalDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for the portal default.
            /// </summary>
            public void EndSetPortalDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetPortalDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// The clear call for the current user sends only the context.
            /// </summary>
            public System.IAsyncResult BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("ClearMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for ClearMyDefaultFolder.
            /// </summary>
            public void EndClearMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Starts "ClearGroupDefaultFolder" with groupId in slot 1 and no folder id.
            /// </summary>
            public System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for the group clear.
            /// </summary>
            public void EndClearGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Starts "ClearAccountDefaultFolder" with accountId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for the account clear.
            /// </summary>
            public void EndClearAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Three strings in a fixed order: folderId (1), name (2), description (3). Passing
            /// name and description the other way round would still compile.
            /// </summary>
            public System.IAsyncResult BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = description;
                System.IAsyncResult _result = base.BeginInvoke("SetNameAndDescription", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion; the rename has finished only once this call returns without
            /// throwing.
            /// </summary>
            public void EndSetNameAndDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetNameAndDescription", _args, result);
            }
            
            /// <summary>
            /// The largest input set, six slots. For example, actionTypes goes in slot 1, typeName
            /// in 2, entityID in 3, the searchActionText array in 4, and the boxed searchType enum
            /// in 5.
            /// </summary>
            public System.IAsyncResult BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                _args[4] = searchActionText;
                _args[5] = searchType;
                System.IAsyncResult _result = base.BeginInvoke("SearchForActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to BaseActionType[], the same result type as the two create-folder
            /// action queries at the end.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("SearchForActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots, ordered the same as the first four of BeginSearchForActionsForAnyEntity
            /// but without the search text and type.
            /// </summary>
            public System.IAsyncResult BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetDescriptionAndActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one EntityDescriptionAndActions object, or null if the reply is null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions _result = ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(base.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts "GetFolderUrl" with folderId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderUrl", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The URL comes back as a string, with null passed through.
            /// </summary>
            public string EndGetFolderUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFolderUrl", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// entityId comes before entityTypeName here, which is the reverse of
            /// BeginMoveToFolder. Check the order against this method, not that one.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the history folder id as a string, or null.
            /// </summary>
            public string EndGetHistoryFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHistoryFolderId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same two identifiers in the same order as BeginGetHistoryFolderId.
            /// </summary>
            public System.IAsyncResult BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("HasHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool, so a null reply would throw.
            /// </summary>
            public bool EndHasHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("HasHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds folderBehaviorType as a fourth slot after entityId and entityTypeName.
            /// </summary>
            public System.IAsyncResult BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                _args[3] = folderBehaviorType;
                System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of CreateHistoryFolder.
            /// </summary>
            public string EndCreateHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Like BeginCreateHistoryFolder without folderBehaviorType, so the array has three
            /// slots.
            /// </summary>
            public System.IAsyncResult BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("CreateDefaultHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String result of CreateDefaultHistoryFolder.
            /// </summary>
            public string EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateDefaultHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// historyFolderId sits in slot 2, between entityId and entityTypeName, so every later
            /// input is shifted by one compared with BeginCreateHistoryFolder.
            /// </summary>
            public System.IAsyncResult BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = historyFolderId;
                _args[3] = entityTypeName;
                _args[4] = folderBehaviorType;
                System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolderWithId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of CreateHistoryFolderWithId.
            /// </summary>
            public string EndCreateHistoryFolderWithId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolderWithId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// parentFolderId goes in slot 1 and folderBehaviorTypeName in slot 2, both strings.
            /// </summary>
            public System.IAsyncResult BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderBehaviorTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetFoldersByBehaviorType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Folder[], with null passed through.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetFoldersByBehaviorType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the context and the actionTypes array are sent; no folder is named.
            /// </summary>
            public System.IAsyncResult BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetCreateRootFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to BaseActionType[].
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateRootFolderActions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unlike most methods here, the id comes last: actionTypes in slot 1, then folderId in
            /// slot 2.
            /// </summary>
            public System.IAsyncResult BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetCreateSubFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to BaseActionType[], as EndGetCreateRootFolderActions does.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateSubFolderActions", _args, result)));
                return _result;
            }
        }
    }
}
