/*
 * Provides a WCF client for a rack service. The outer client offers three blocking calls that
 * fetch, delete or save a Rack tied to a folder entity. Each one starts the asynchronous operation
 * through the IRackService interface and then ends it at once. The nested channel class implements
 * the asynchronous Begin/End pairs. Each Begin packs its arguments into an object array in
 * contract order and passes it, with an operation name string, to the ChannelBase invoke methods.
 * Each End passes the same name and the IAsyncResult from its Begin, then casts the returned
 * object to the contract's result type.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Utilities;
    using System;
    using System.ServiceModel;
    using TorveNor.ServiceLayer.Services.Folder;




public partial class RackServiceWCFClient : System.ServiceModel.ClientBase<IRackService>, IRackService {
    
    /// <summary>
    /// Returns the Rack for the given folder entity by running the asynchronous FetchData pair to
    /// completion on the calling thread, so the caller blocks until the service replies or the call
    /// fails.
    /// </summary>
    public virtual Rack FetchData(AbstractUserContext context, string folderEntityID) {
        // The call goes through an IRackService cast, so it reaches the interface's BeginFetchData
        // implementation. A null callback and null state mean nothing is notified on completion,
        // and the result handle is the only link to the pending call.
        System.IAsyncResult inValue = ((Decisions.Tasks.Service.CMDB.IRackService)(this)).BeginFetchData(context, folderEntityID, null, null);
        // Ending the operation waits for the reply, yields the deserialized Rack and rethrows any
        // fault or communication error from the call in this thread. Skipping it would leave the
        // operation's result unread.
        return ((Decisions.Tasks.Service.CMDB.IRackService)(this)).EndFetchData(inValue);
    }
    
    /// <summary>
    /// Blocking delete of a folder entity and its data: it starts the asynchronous operation and
    /// ends it straight away, so errors surface in this call and not on a callback.
    /// </summary>
    public virtual void DeleteFolderWithData(AbstractUserContext context, string folderEntityID) {
        // Start and end must use the same IAsyncResult. A handle from a different operation would
        // not match the pending DeleteFolderWithData call.
        System.IAsyncResult inValue = ((Decisions.Tasks.Service.CMDB.IRackService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
        ((Decisions.Tasks.Service.CMDB.IRackService)(this)).EndDeleteFolderWithData(inValue);
    }
    
    /// <summary>
    /// Blocking save of Rack data onto the given folder entity. It follows the same begin-then-end
    /// pattern as the other two wrappers, so it returns only once the service has answered or the
    /// call has thrown.
    /// </summary>
    public virtual void SaveFolderWithData(AbstractUserContext context, string folderEntityID, Rack data) {
        // The data argument is passed through as is. Any null handling or validation happens in
        // the asynchronous implementation or on the service side, not here.
        System.IAsyncResult inValue = ((Decisions.Tasks.Service.CMDB.IRackService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
        ((Decisions.Tasks.Service.CMDB.IRackService)(this)).EndSaveFolderWithData(inValue);
    }
    
    private partial class RackServiceClientChannel : System.ServiceModel.ClientBase<IRackService>.ChannelBase<IRackService>, IRackService {
        
        /// <summary>
        /// The channel is tied to the owning ClientBase through the base constructor, so it shares
        /// that client's endpoint, binding and communication state. It holds nothing else of its
        /// own.
        /// </summary>
        public RackServiceClientChannel(System.ServiceModel.ClientBase<IRackService> client) : 
                base(client) {
        }
        
        /// <summary>
        /// Starts the session user-context request with the user id and password. Their positions
        /// in the argument array must match the parameter order of the contract operation, or the
        /// values would be bound to the wrong parameters.
        /// </summary>
        public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userId;
            _args[1] = password;
            // The operation is found by this exact string. Renaming the interface method without
            // changing the string, or the reverse, leaves Begin and End pointing at a different or
            // unknown operation.
            System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the session user-context request and returns the context object the service
        /// sent back.
        /// </summary>
        public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
            // The empty array is the slot for out or ref values. This operation has none, so
            // nothing is copied back into it.
            object[] _args = new object[0];
            // EndInvoke returns object, and the cast to SessionUserContext throws
            // InvalidCastException if the reply deserializes to an unrelated type.
            TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts the password-credentials user-context request with the same two-argument layout
        /// as the session variant: user id at index 0 and password at index 1.
        /// </summary>
        public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userId;
            _args[1] = password;
            System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the password-credentials request. The name passed to EndInvoke must equal the
        /// one given to BeginInvoke for the same result handle.
        /// </summary>
        public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts the guest user-context request. It needs no user data, so the argument array is
        /// empty but still passed, since BeginInvoke expects an array for every operation.
        /// </summary>
        public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[0];
            System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the guest request and casts the reply to GuestUserContext.
        /// </summary>
        public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts an existence check for the given id under the supplied user context. The context
        /// travels as the first argument, as it does in every folder operation below.
        /// </summary>
        public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = id;
            System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the existence check and returns the service's answer.
        /// </summary>
        public bool EndExists(System.IAsyncResult result) {
            object[] _args = new object[0];
            // The result is unboxed to bool. A null reply would make the unboxing throw
            // NullReferenceException rather than yield false.
            bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts a lookup of folders by folder id, sending the user context and the folder id in
        /// that order.
        /// </summary>
        public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = folderID;
            System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the folder-id lookup. The array cast passes a null reply through as null, so
        /// callers may need to handle null as well as an empty array.
        /// </summary>
        public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts a lookup of a single folder by id.
        /// </summary>
        public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = id;
            System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the single-folder lookup and returns one Folder, which may be null if the
        /// service sends none back.
        /// </summary>
        public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts a request for all folders visible to the given user context. The one-element
        /// array holds only the context.
        /// </summary>
        public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = userContext;
            System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the request for all folders and casts the reply to a Folder array.
        /// </summary>
        public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts saving a Folder entity. The entity object is placed in the argument array and
        /// serialized when the message is sent.
        /// </summary>
        public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = entity;
            System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the save. There is no return value, but EndInvoke still has to be called to
        /// observe the outcome and any fault.
        /// </summary>
        public void EndSave(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("Save", _args, result);
        }
        
        /// <summary>
        /// Starts deleting the entity with the given id under the user context.
        /// </summary>
        public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = id;
            System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the delete. A service-side failure is raised here rather than from the Begin
        /// call.
        /// </summary>
        public void EndDelete(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("Delete", _args, result);
        }
        
        /// <summary>
        /// Starts a folder search with three arguments: the user context, the text to look for, and
        /// a QueryMatchType that tells the service how to compare the text.
        /// </summary>
        public System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = userContext;
            _args[1] = searchFor;
            // The match type enum goes in the third slot. Moving it would bind it to the wrong
            // contract parameter.
            _args[2] = matchType;
            System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the search and returns the matching folders as an array.
        /// </summary>
        public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts a request for the caller's recent folders in the tree form.
        /// </summary>
        public System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = userContext;
            System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the recent-folders request and returns FolderForTree items, not full Folder
        /// entities.
        /// </summary>
        public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRecentFoldersForTree", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts adding the folder with the given id to the caller's favorites.
        /// </summary>
        public System.IAsyncResult BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = folderId;
            System.IAsyncResult _result = base.BeginInvoke("AddFolderToFavorites", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the add-to-favorites call. No value is returned, so success is shown only by
        /// the absence of an exception.
        /// </summary>
        public void EndAddFolderToFavorites(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("AddFolderToFavorites", _args, result);
        }
        
        /// <summary>
        /// Starts removing the folder with the given id from the caller's favorites, using the same
        /// argument layout as the add operation.
        /// </summary>
        public System.IAsyncResult BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = folderId;
            System.IAsyncResult _result = base.BeginInvoke("RemoveFolderFromFavorites", _args, callback, asyncState);
            return _result;
        }
        
        public void EndRemoveFolderFromFavorites(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("RemoveFolderFromFavorites", _args, result);
        }
        
        /// <summary>
        /// Starts a check of whether the given folder is among the caller's favorites.
        /// </summary>
        public System.IAsyncResult BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = folderId;
            System.IAsyncResult _result = base.BeginInvoke("FolderInFavorites", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the favorites check and unboxes the reply to bool.
        /// </summary>
        public bool EndFolderInFavorites(System.IAsyncResult result) {
            object[] _args = new object[0];
            bool _result = ((bool)(base.EndInvoke("FolderInFavorites", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts a request for the caller's favorite folders as full Folder entities.
        /// </summary>
        public System.IAsyncResult BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = userContext;
            System.IAsyncResult _result = base.BeginInvoke("GetMyFavorites", _args, callback, asyncState);
            return _result;
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyFavorites", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts a request for the caller's favorites in the tree form, the counterpart of the
        /// recent-folders tree call.
        /// </summary>
        public System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = userContext;
            System.IAsyncResult _result = base.BeginInvoke("GetMyFavoritesForTree", _args, callback, asyncState);
            return _result;
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyFavoritesForTree", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts a request for favorite entities, narrowed by entity type descriptors and filter
        /// names. Both arrays are sent as they are, including null or empty ones.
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
        /// Completes the favorite-entities request and casts the reply to an array of
        /// FavoriteReturn items.
        /// </summary>
        public TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Services.FavoriteReturn[] _result = ((TorveNor.ServiceLayer.Services.FavoriteReturn[])(base.EndInvoke("GetMyFavoriteEntities", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts a check of whether the caller's recent list is empty.
        /// </summary>
        public System.IAsyncResult BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = userContext;
            System.IAsyncResult _result = base.BeginInvoke("RecentIsEmpty", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the recent-list check. As with the other boolean results, the reply is unboxed
        /// directly.
        /// </summary>
        public bool EndRecentIsEmpty(System.IAsyncResult result) {
            object[] _args = new object[0];
            bool _result = ((bool)(base.EndInvoke("RecentIsEmpty", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts a check of whether the caller's favorites list is empty.
        /// </summary>
        public System.IAsyncResult BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = userContext;
            System.IAsyncResult _result = base.BeginInvoke("FavoritesIsEmpty", _args, callback, asyncState);
            return _result;
        }
        
        public bool EndFavoritesIsEmpty(System.IAsyncResult result) {
            object[] _args = new object[0];
            bool _result = ((bool)(base.EndInvoke("FavoritesIsEmpty", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts moving an entity into a folder. The entity is named by its type name and its id,
        /// and the four arguments go in the order context, type name, entity id, target folder id.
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
        /// Completes the move. Any service-side rejection of the move is rethrown here.
        /// </summary>
        public void EndMoveToFolder(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("MoveToFolder", _args, result);
        }
        
        /// <summary>
        /// Starts turning on permission inheritance for the given folder.
        /// </summary>
        public System.IAsyncResult BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = folderId;
            System.IAsyncResult _result = base.BeginInvoke("EnablePermissionInheritance", _args, callback, asyncState);
            return _result;
        }
        
        public void EndEnablePermissionInheritance(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("EnablePermissionInheritance", _args, result);
        }
        
        /// <summary>
        /// Starts turning off permission inheritance for the given folder. It mirrors the enable
        /// call, with only the operation name differing.
        /// </summary>
        public System.IAsyncResult BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = folderId;
            System.IAsyncResult _result = base.BeginInvoke("DisablePermissionInheritance", _args, callback, asyncState);
            return _result;
        }
        
        public void EndDisablePermissionInheritance(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("DisablePermissionInheritance", _args, result);
        }
        
        /// <summary>
        /// Starts fetching the default folder view data for a given account, limited to the listed
        /// entity action types.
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
        /// Completes the account view-data request and casts the reply to FolderViewData.
        /// </summary>
        public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetDefaultFolderViewDataForAccount", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts fetching the caller's own default folder view data. It differs from the account
        /// version only in having no account id argument.
        /// </summary>
        public System.IAsyncResult BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = actionTypes;
            System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderViewData", _args, callback, asyncState);
            return _result;
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetMyDefaultFolderViewData", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts looking up the default folder id for a given account.
        /// </summary>
        public System.IAsyncResult BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = accountId;
            System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderIDForAccount", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the lookup and returns the folder id string exactly as received, possibly null
        /// or empty.
        /// </summary>
        public string EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("GetDefaultFolderIDForAccount", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts looking up the caller's own default folder id.
        /// </summary>
        public System.IAsyncResult BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = userContext;
            System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderID", _args, callback, asyncState);
            return _result;
        }
        
        public string EndGetMyDefaultFolderID(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("GetMyDefaultFolderID", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts looking up the home folder id for a given account, in parallel with the
        /// default-folder lookup.
        /// </summary>
        public System.IAsyncResult BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = accountId;
            System.IAsyncResult _result = base.BeginInvoke("GetHomeFolderIDForAccount", _args, callback, asyncState);
            return _result;
        }
        
        public string EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("GetHomeFolderIDForAccount", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts looking up the caller's own home folder id.
        /// </summary>
        public System.IAsyncResult BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = userContext;
            System.IAsyncResult _result = base.BeginInvoke("GetMyHomeFolderID", _args, callback, asyncState);
            return _result;
        }
        
        public string EndGetMyHomeFolderID(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("GetMyHomeFolderID", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts setting the caller's default folder to the given folder id.
        /// </summary>
        public System.IAsyncResult BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = folderId;
            System.IAsyncResult _result = base.BeginInvoke("SetMyDefaultFolder", _args, callback, asyncState);
            return _result;
        }
        
        public void EndSetMyDefaultFolder(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("SetMyDefaultFolder", _args, result);
        }
        
        /// <summary>
        /// Starts setting a default folder for an account. The account id goes before the folder id
        /// in the argument array.
        /// </summary>
        public System.IAsyncResult BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = userContext;
            _args[1] = accountId;
            _args[2] = folderId;
            System.IAsyncResult _result = base.BeginInvoke("SetAccountDefaultFolder", _args, callback, asyncState);
            return _result;
        }
        
        public void EndSetAccountDefaultFolder(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("SetAccountDefaultFolder", _args, result);
        }
        
        /// <summary>
        /// Starts setting a default folder for a group. The group id goes before the folder id, the
        /// same layout as the account variant.
        /// </summary>
        public System.IAsyncResult BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = userContext;
            _args[1] = groupId;
            _args[2] = folderId;
            System.IAsyncResult _result = base.BeginInvoke("SetGroupDefaultFolder", _args, callback, asyncState);
            return _result;
        }
        
        public void EndSetGroupDefaultFolder(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("SetGroupDefaultFolder", _args, result);
        }
        
        /// <summary>
        /// Starts setting the portal-wide default folder, which takes only the context and the
        /// folder id.
        /// </summary>
        public System.IAsyncResult BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = folderId;
            System.IAsyncResult _result = base.BeginInvoke("SetPortalDefaultFolder", _args, callback, asyncState);
            return _result;
        }
        
        public void EndSetPortalDefaultFolder(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("SetPortalDefaultFolder", _args, result);
        }
        
        /// <summary>
        /// Starts clearing the caller's default folder. Only the user context is sent.
        /// </summary>
        public System.IAsyncResult BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = userContext;
            System.IAsyncResult _result = base.BeginInvoke("ClearMyDefaultFolder", _args, callback, asyncState);
            return _result;
        }
        
        public void EndClearMyDefaultFolder(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("ClearMyDefaultFolder", _args, result);
        }
        
        /// <summary>
        /// Starts clearing the default folder of the given group.
        /// </summary>
        public System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = groupId;
            System.IAsyncResult _result = base.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);
            return _result;
        }
        
        public void EndClearGroupDefaultFolder(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("ClearGroupDefaultFolder", _args, result);
        }
        
        /// <summary>
        /// Starts clearing the default folder of the given account.
        /// </summary>
        public System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = accountId;
            System.IAsyncResult _result = base.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);
            return _result;
        }
        
        public void EndClearAccountDefaultFolder(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("ClearAccountDefaultFolder", _args, result);
        }
        
        /// <summary>
        /// Starts renaming a folder and replacing its description in one operation. The four
        /// arguments go in the order context, folder id, name, description.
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
        /// Completes the name and description update. No value comes back.
        /// </summary>
        public void EndSetNameAndDescription(System.IAsyncResult result) {
            object[] _args = new object[0];
            base.EndInvoke("SetNameAndDescription", _args, result);
        }
        
        /// <summary>
        /// Starts an action search for any entity, named by type name and id. It sends six
        /// arguments: context, allowed action types, type name, entity id, search text array, and
        /// the ActionSearchType.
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
        /// Completes the action search and casts the reply to an array of BaseActionType.
        /// </summary>
        public TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("SearchForActionsForAnyEntity", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts fetching both the description and the available actions of an entity in one round
        /// trip, filtered by the given action types.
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
        
        public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
            object[] _args = new object[0];
            TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions _result = ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(base.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts requesting the URL of the given folder.
        /// </summary>
        public System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = userContext;
            _args[1] = folderId;
            System.IAsyncResult _result = base.BeginInvoke("GetFolderUrl", _args, callback, asyncState);
            return _result;
        }
        
        public string EndGetFolderUrl(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("GetFolderUrl", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts looking up the history folder id for an entity, named by entity id then entity
        /// type name. This order is the reverse of the type-then-id order used by MoveToFolder.
        /// </summary>
        public System.IAsyncResult BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = userContext;
            _args[1] = entityId;
            _args[2] = entityTypeName;
            System.IAsyncResult _result = base.BeginInvoke("GetHistoryFolderId", _args, callback, asyncState);
            return _result;
        }
        
        public string EndGetHistoryFolderId(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("GetHistoryFolderId", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts a check of whether the entity already has a history folder, with the same
        /// argument layout as the history folder id lookup.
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
        /// Completes the history-folder check and unboxes the reply to bool.
        /// </summary>
        public bool EndHasHistoryFolder(System.IAsyncResult result) {
            object[] _args = new object[0];
            bool _result = ((bool)(base.EndInvoke("HasHistoryFolder", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts creating a history folder for an entity with an explicit folder behavior type
        /// given as a string in the fourth slot.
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
        /// Completes the creation and returns the string the service sends back, cast directly from
        /// the reply.
        /// </summary>
        public string EndCreateHistoryFolder(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("CreateHistoryFolder", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts creating a history folder for an entity without a behavior type. It sends only
        /// the context, entity id and entity type name, so any behavior choice is left to the
        /// service.
        /// </summary>
        public System.IAsyncResult BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = userContext;
            _args[1] = entityId;
            _args[2] = entityTypeName;
            System.IAsyncResult _result = base.BeginInvoke("CreateDefaultHistoryFolder", _args, callback, asyncState);
            return _result;
        }
    }
}
}
