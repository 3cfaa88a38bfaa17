/*
 * Makes blocking and callback-style calls to a remote service over WCF, covering folders,
 * favorites, default and home folders, entity actions, user contexts and folder data records. Each
 * public virtual method of the outer client turns one operation into a blocking call: it starts
 * the operation through its Begin member with no callback or state, then calls the matching End
 * member straight away, which waits for the reply. The nested channel does the wire work. Each
 * Begin method packs its parameters into an object array in declaration order and passes that
 * array and an operation name to ChannelBase.BeginInvoke. The paired End method passes the same
 * name to EndInvoke and casts the returned object to the declared type.
 */
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;

namespace Decisions.Tasks.Service.CMDB {
    public partial class UPSServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IUPSService>, Decisions.Tasks.Service.CMDB.IUPSService {
        
        /// <summary>
        /// Casting this to IUPSService sends the call through the interface, so Begin and End
        /// members implemented explicitly on the interface are reached as well as public ones. No
        /// callback or state object is given, so the result handle is the only link between the two
        /// calls. Because End runs at once on that handle, the calling thread waits until the reply
        /// arrives or the call fails. A fault or communication error is raised from the End call,
        /// not from Begin.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            // The result comes back as an untyped object array, so callers must cast its elements
            // to whatever types the service sends for the given typeName.
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// Same blocking Begin-then-End pattern. folderId is passed through unchanged and the bool
        /// from EndHasSubFoldersInTree is returned as is, with no caching between calls.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// The declared result is the base action type. Whatever more specific instance
        /// EndGetActionByUniqueName yields is returned without further casting, so callers that
        /// need a subtype must check for it themselves.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// Takes only the user context, so the server decides which folders count as recent for
        /// that context. The array is returned exactly as EndGetMyRecentFolders produces it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// The context parameter is named context here rather than userContext, but it fills the
        /// same first position. name, description, parentFolderID and data are forwarded in that
        /// order. Swapping two string arguments would not be caught by the compiler and would reach
        /// the service in the wrong roles. The string returned by EndCreate is handed back
        /// unchanged.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.Tasks.Service.CMDB.UPS data) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndCreate(result);
        }
        
        /// <summary>
        /// Fetches the data record tied to folderEntityID through the same blocking pair. The UPS
        /// object from EndFetchData is returned as is.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.UPS FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndFetchData(result);
        }
        
        /// <summary>
        /// There is no result to return, but EndDeleteFolderWithData must still be called. It is
        /// what makes this method wait for the delete to finish and what raises any failure.
        /// Without it the method would return while the delete was still pending, and errors would
        /// go unseen.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// As with the delete, the End call holds the caller until the save has completed and
        /// reports failures. data is passed through as given.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.Tasks.Service.CMDB.UPS data) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndSaveFolderWithData(result);
        }
        
        private partial class UPSServiceClientChannel : ClientBase<IUPSService>.ChannelBase<IUPSService>, IUPSService {

            /// <summary>
            /// Hands the owning client to ChannelBase, which ties this channel to that client. The
            /// channel keeps no fields of its own, so each Begin and End call depends only on its
            /// arguments and the result handle.
            /// </summary>
            public UPSServiceClientChannel(ClientBase<IUPSService> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Unlike the later operations, this one takes no user context; it is given a user id
            /// and password. The array length must equal the operation's parameter count, and each
            /// slot index must match that parameter's position.
            /// </summary>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                // The returned handle is what EndGetSessionUserContext needs. If a callback is
                // supplied it is called when the operation completes. asyncState is passed to
                // BeginInvoke alongside it.
                System.IAsyncResult _result = this.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The array is empty because the operation has no out or ref parameters to collect.
            /// The object from EndInvoke is cast to SessionUserContext. A null reply passes through
            /// the cast, and a reply of another type raises InvalidCastException.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(this.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same two strings as the session variant. Only the operation name string
            /// tells the two apart, so a wrong name would silently call the other operation.
            /// </summary>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = this.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is cast to PasswordCredentialsUserContext. The Begin and End names must
            /// match for EndInvoke to pair with the handle.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(this.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The guest operation has no parameters apart from the callback and state, so it sends
            /// a zero-length argument array.
            /// </summary>
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = this.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is cast to GuestUserContext, with the same null and type rules as the
            /// other context End methods.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(this.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// userContext goes into slot 0 and id into slot 1, the layout most of the operations
            /// below share.
            /// </summary>
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = this.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casting the returned object to bool unboxes it. A null reply would raise
            /// NullReferenceException, unlike reference-type results, which can be null.
            /// </summary>
            public bool EndExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("Exists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a folder id and expects an array back, while GetByID below sends an id and
            /// expects a single folder.
            /// </summary>
            public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = this.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is cast to an array of folders. An empty array and null are both possible
            /// outcomes of the cast.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same two-slot layout as Exists, under a different operation name.
            /// </summary>
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = this.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the result to a single Folder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(this.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the user context is sent, so the array has one slot.
            /// </summary>
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to a folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The Folder entity goes into slot 1 as one object. WCF serializes it as part of the
            /// message, so later changes to the caller's object do not affect a call already
            /// started.
            /// </summary>
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = this.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is ignored. EndInvoke is still needed to finish the call and raise any
            /// fault.
            /// </summary>
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("Save", _args, result);
            }
            
            /// <summary>
            /// Sends the id of the item to delete.
            /// </summary>
            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = this.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the delete. Any error appears here, not in BeginDelete.
            /// </summary>
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("Delete", _args, result);
            }
            
            /// <summary>
            /// matchType is a value type, so storing it in the object array boxes it. The three
            /// slots follow the parameter order.
            /// </summary>
            public System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = matchType;
                System.IAsyncResult _result = this.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The search result is cast to an array of folders.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The ForTree variants return FolderForTree records instead of full Folder objects.
            /// Otherwise the call shape matches GetMyRecentFolders.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast target is a FolderForTree array. A reply typed as a Folder array would
            /// raise InvalidCastException.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(this.EndInvoke("GetMyRecentFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adding and removing favorites share the same two-slot layout, so only the operation
            /// name decides which one runs.
            /// </summary>
            public System.IAsyncResult BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("AddFolderToFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the add. There is no result to read.
            /// </summary>
            public void EndAddFolderToFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("AddFolderToFavorites", _args, result);
            }
            
            /// <summary>
            /// Mirror of the add, under its own operation name.
            /// </summary>
            public System.IAsyncResult BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("RemoveFolderFromFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the removal and raises any fault from it.
            /// </summary>
            public void EndRemoveFolderFromFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("RemoveFolderFromFavorites", _args, result);
            }
            
            /// <summary>
            /// Asks whether the given folder is in the favorites.
            /// </summary>
            public System.IAsyncResult BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("FolderInFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool, with the same null rule as EndExists.
            /// </summary>
            public bool EndFolderInFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("FolderInFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the user context.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetMyFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the favorites to a folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetMyFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Tree form of the favorites list.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetMyFavoritesForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to FolderForTree array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(this.EndInvoke("GetMyFavoritesForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// types and filterNames each take one slot as a whole array; they are not spread
            /// across several slots. That keeps the array length at three whatever their sizes.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = filterNames;
                System.IAsyncResult _result = this.BeginInvoke("GetMyFavoriteEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is cast to an array of FavoriteReturn.
            /// </summary>
            public TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.FavoriteReturn[] _result = ((TorveNor.ServiceLayer.Services.FavoriteReturn[])(this.EndInvoke("GetMyFavoriteEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the user context and returns a flag from the server.
            /// </summary>
            public System.IAsyncResult BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("RecentIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool, so a null reply raises NullReferenceException.
            /// </summary>
            public bool EndRecentIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("RecentIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same shape as RecentIsEmpty.
            /// </summary>
            public System.IAsyncResult BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("FavoritesIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxed to bool.
            /// </summary>
            public bool EndFavoritesIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("FavoritesIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The four slots are positional, so entityTypeName, entityId and folderId must keep
            /// this order. Here the type name comes before the entity id.
            /// </summary>
            public System.IAsyncResult BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = entityTypeName;
                _args[2] = entityId;
                _args[3] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("MoveToFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the move. The caller learns of success only when this returns without an
            /// exception.
            /// </summary>
            public void EndMoveToFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("MoveToFolder", _args, result);
            }
            
            /// <summary>
            /// Enabling and disabling inheritance send the same arguments. Only the operation name
            /// differs.
            /// </summary>
            public System.IAsyncResult BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("EnablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the enable call.
            /// </summary>
            public void EndEnablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("EnablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Mirror of EnablePermissionInheritance.
            /// </summary>
            public System.IAsyncResult BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("DisablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the disable call.
            /// </summary>
            public void EndDisablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("DisablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// accountId fills slot 1 and actionTypes slot 2. The "My" variant below drops the
            /// account and moves actionTypes to slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = actionTypes;
                System.IAsyncResult _result = this.BeginInvoke("GetDefaultFolderViewDataForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is cast to FolderViewData.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(this.EndInvoke("GetDefaultFolderViewDataForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The slot count falls to two because there is no account id.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = this.BeginInvoke("GetMyDefaultFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to FolderViewData.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(this.EndInvoke("GetMyDefaultFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The account-based and "My" folder-id lookups differ only in whether an account id is
            /// sent.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = this.BeginInvoke("GetDefaultFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to string, and a null reply passes through as null.
            /// </summary>
            public string EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetDefaultFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the user context is sent.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetMyDefaultFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to string.
            /// </summary>
            public string EndGetMyDefaultFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetMyDefaultFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same layout as the default-folder lookup for an account, under a different operation
            /// name.
            /// </summary>
            public System.IAsyncResult BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = this.BeginInvoke("GetHomeFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to string.
            /// </summary>
            public string EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetHomeFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the user context.
            /// </summary>
            public System.IAsyncResult BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetMyHomeFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to string.
            /// </summary>
            public string EndGetMyHomeFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetMyHomeFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a folder id with the user context.
            /// </summary>
            public System.IAsyncResult BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("SetMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call. There is no result.
            /// </summary>
            public void EndSetMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("SetMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// accountId comes before folderId. Both are strings, so the compiler would not catch
            /// swapped arguments.
            /// </summary>
            public System.IAsyncResult BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("SetAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call.
            /// </summary>
            public void EndSetAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("SetAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// groupId comes before folderId, matching the account variant.
            /// </summary>
            public System.IAsyncResult BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = groupId;
                _args[2] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("SetGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call.
            /// </summary>
            public void EndSetGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("SetGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// No owner id is sent, only the folder, so the array has two slots.
            /// </summary>
            public System.IAsyncResult BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("SetPortalDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call.
            /// </summary>
            public void EndSetPortalDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("SetPortalDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Only the user context is sent.
            /// </summary>
            public System.IAsyncResult BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("ClearMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call.
            /// </summary>
            public void EndClearMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("ClearMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Sends the group id to clear.
            /// </summary>
            public System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = groupId;
                System.IAsyncResult _result = this.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call.
            /// </summary>
            public void EndClearGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("ClearGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Sends the account id to clear.
            /// </summary>
            public System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = this.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call.
            /// </summary>
            public void EndClearAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("ClearAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// folderId, name and description fill slots 1 to 3 in that order. All three are
            /// strings, so their order is not checked by the compiler.
            /// </summary>
            public System.IAsyncResult BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = description;
                System.IAsyncResult _result = this.BeginInvoke("SetNameAndDescription", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call.
            /// </summary>
            public void EndSetNameAndDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("SetNameAndDescription", _args, result);
            }
            
            /// <summary>
            /// This is the widest argument array in the channel, with six slots. searchActionText
            /// is sent as one array in slot 4, and the searchType enum is boxed into slot 5.
            /// </summary>
            public System.IAsyncResult BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                _args[4] = searchActionText;
                _args[5] = searchType;
                System.IAsyncResult _result = this.BeginInvoke("SearchForActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The results are cast to an array of base action types. Elements keep whatever more
            /// specific types arrive in the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(this.EndInvoke("SearchForActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same first four slots as the search above, without the search text or
            /// search type.
            /// </summary>
            public System.IAsyncResult BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                System.IAsyncResult _result = this.BeginInvoke("GetDescriptionAndActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to EntityDescriptionAndActions.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions _result = ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(this.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a folder id and expects a string back.
            /// </summary>
            public System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderUrl", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to string. A null reply passes through as null.
            /// </summary>
            public string EndGetFolderUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetFolderUrl", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// entityId comes before entityTypeName here, the opposite of MoveToFolder. Callers
            /// must follow each operation's own order.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = this.BeginInvoke("GetHistoryFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to string, with the same null rule as the other string results.
            /// </summary>
            public string EndGetHistoryFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetHistoryFolderId", _args, result)));
                return _result;
            }
        }
    }
}
