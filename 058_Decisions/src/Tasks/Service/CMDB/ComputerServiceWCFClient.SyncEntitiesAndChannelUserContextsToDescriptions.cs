/*
 * Exposes a remote service for computer records and folders as two layers inside a partial client
 * class. The public virtual methods on the outer client are blocking calls. Each one starts the
 * matching asynchronous operation through the IComputerService contract and then ends it at once,
 * so the calling thread waits for the reply and any service fault is raised from the End call. The
 * nested channel class does the messaging. It packs each operation's arguments into an object
 * array in contract order and passes them, with the operation name as a string, to the WCF
 * channel's BeginInvoke. Its End methods call EndInvoke under the same name and cast the returned
 * object to the declared result type.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ComputerServiceWCFClient : global::System.ServiceModel.ClientBase<global::Decisions.Tasks.Service.CMDB.IComputerService>, global::Decisions.Tasks.Service.CMDB.IComputerService {
        /// <summary>
        /// Begin gets a null callback and null state because End collects the result straight away
        /// on the same IAsyncResult. End does not return until the reply arrives or the operation
        /// fails, and any exception it throws reaches the caller. The result comes back as an
        /// untyped object array, so callers must cast each element themselves.
        /// </summary>
        public virtual object[] GetTypeEntities(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            System.IAsyncResult inValue;
            // Casting this to IComputerService sends the call through the contract's Begin method
            // for this operation, which is where the request is dispatched. The IAsyncResult it
            // returns is the only link to the pending reply.
            inValue = ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetTypeEntities(inValue);
        }
        
        /// <summary>
        /// Returns the service's answer for folderId. The Begin and End calls run back to back on
        /// the calling thread, so every call waits for a full round trip before the boolean is
        /// available.
        /// </summary>
        public virtual bool HasSubFoldersInTree(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue;
            inValue = ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndHasSubFoldersInTree(inValue);
        }
        
        /// <summary>
        /// Looks up one action by its unique name using the same begin-then-end pattern. The result
        /// is typed as the base action type, so a caller that needs a specific kind of action must
        /// test or cast it.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult inValue;
            inValue = ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetActionByUniqueName(inValue);
        }

        /// <summary>
        /// Takes only the user context, so the service decides which folders are returned for
        /// whoever that context represents. An empty or null array from End is passed straight back
        /// without any check here.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue;
            inValue = ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetMyRecentFolders(inValue);
        }
        
        /// <summary>
        /// Sends the name, description, parent folder id and Computer payload in one request and
        /// returns the string the service hands back. Nothing here validates the inputs, so null or
        /// empty values reach the service unchanged, and a rejection arrives as an exception from
        /// EndCreate.
        /// </summary>
        public virtual string Create(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, global::Decisions.Tasks.Service.CMDB.Computer data) {
            System.IAsyncResult inValue;
            inValue = ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndCreate(inValue);
        }
        
        /// <summary>
        /// Reads the Computer payload for the folder entity named by folderEntityID.
        /// SaveFolderWithData writes a Computer back under the same kind of id. The result is
        /// whatever End casts it to, so a null reply is returned as null.
        /// </summary>
        public virtual global::Decisions.Tasks.Service.CMDB.Computer FetchData(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult inValue;
            inValue = ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndFetchData(inValue);
        }
        
        /// <summary>
        /// This method has no return value, but it still calls End. That wait makes the method
        /// block until the service has answered, and it is where a failure of the delete is raised
        /// to the caller.
        /// </summary>
        public virtual void DeleteFolderWithData(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult inValue;
            // The IAsyncResult is kept only to pass to the End call on the next line. Without that
            // End call the outcome of the operation, including any fault, would never be observed.
            inValue = ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndDeleteFolderWithData(inValue);
        }
        
        /// <summary>
        /// Sends the folder entity id and the Computer payload together and blocks until the
        /// service acknowledges them. Exceptions from the write come out of EndSaveFolderWithData,
        /// not out of the Begin call.
        /// </summary>
        public virtual void SaveFolderWithData(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, global::Decisions.Tasks.Service.CMDB.Computer data) {
            System.IAsyncResult inValue;
            // The data object is handed to Begin as it is. Changes the caller makes to it after
            // this call are not part of this request's contract, because the arguments are
            // captured when Begin runs.
            inValue = ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((global::Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSaveFolderWithData(inValue);
        }
        
        private partial class ComputerServiceClientChannel : global::System.ServiceModel.ClientBase<global::Decisions.Tasks.Service.CMDB.IComputerService>.ChannelBase<global::Decisions.Tasks.Service.CMDB.IComputerService>, global::Decisions.Tasks.Service.CMDB.IComputerService {
            
            /// <summary>
            /// Binds this channel to the owning client by passing it to the base ChannelBase
            /// constructor. Every BeginInvoke and EndInvoke below then runs over that client's
            /// channel.
            /// </summary>
            public ComputerServiceClientChannel(global::System.ServiceModel.ClientBase<global::Decisions.Tasks.Service.CMDB.IComputerService> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Builds a two-slot argument array in contract parameter order, with userId at index 0
            /// and password at index 1, and starts the GetSessionUserContext operation. The
            /// callback and asyncState are passed through untouched and come back with the
            /// IAsyncResult.
            /// </summary>
            public global::System.IAsyncResult BeginGetSessionUserContext(string userId, string password, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                // The operation name string must match the contract's operation name exactly,
                // because BeginInvoke uses it to find the operation. A mismatch fails when the
                // call is made, not at compile time.
                global::System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndInvoke gets an empty array because this operation has no out or ref parameters to
            /// copy back. The returned object is cast to SessionUserContext, so a reply of another
            /// type throws InvalidCastException, while a null reply is returned as null.
            /// </summary>
            public global::TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // The name passed here must be the same one used in the matching Begin call, and
                // the result passed in must come from that Begin call.
                global::TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((global::TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the same two values in the same order as the session variant. Only the
            /// operation name differs, so editing the string literal to the other name would
            /// quietly call the other operation with identical arguments.
            /// </summary>
            public global::System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                global::System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to PasswordCredentialsUserContext. The cast is the only type check
            /// on the response.
            /// </summary>
            public global::TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((global::TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The guest operation takes no inputs, so a zero-length argument array is sent with
            /// the callback and state.
            /// </summary>
            public global::System.IAsyncResult BeginGetGuestUserContext(global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                global::System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// As with the other user-context End methods, the object from EndInvoke is cast to the
            /// specific context type. A reply of the wrong type throws here.
            /// </summary>
            public global::TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((global::TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs userContext at index 0 and id at index 1. Most operations in this channel put
            /// the user context first, and that order must match the contract.
            /// </summary>
            public global::System.IAsyncResult BeginExists(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                global::System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast to bool unboxes the returned object, so unlike the End methods with
            /// reference types, a null reply cannot pass through: unboxing null throws
            /// NullReferenceException.
            /// </summary>
            public bool EndExists(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the user context and the folder id in two slots. The reply is a Folder array,
            /// unlike GetByID, which returns a single Folder.
            /// </summary>
            public global::System.IAsyncResult BeginGetByFolderID(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                global::System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast accepts only a Folder array. An empty array and a null reply both pass
            /// through to the caller unchanged.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same packing as BeginExists, but under the GetByID operation name. The two differ
            /// only in the string literal and the result type their End methods cast to.
            /// </summary>
            public global::System.IAsyncResult BeginGetByID(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                global::System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a single Folder. A missing folder comes back as whatever the
            /// service sends, with null passed through unchanged.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A one-slot array holds just the user context, because GetAll takes no filter.
            /// </summary>
            public global::System.IAsyncResult BeginGetAll(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns every Folder the service sends back for this context, as one array.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Places the entity at index 1 as it is. The channel serializes it when the request is
            /// sent, so the folder's state at that moment is what goes to the service.
            /// </summary>
            public global::System.IAsyncResult BeginSave(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.Folder entity, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                global::System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndInvoke's return value is discarded because Save has no result. The call is still
            /// needed to complete the operation and to raise any fault.
            /// </summary>
            public void EndSave(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }
            
            /// <summary>
            /// Deletes by id, with userContext at index 0 and the id string at index 1. No check is
            /// made that the id is non-empty.
            /// </summary>
            public global::System.IAsyncResult BeginDelete(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                global::System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the delete. An error reported by the service is thrown from here.
            /// </summary>
            public void EndDelete(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }
            
            /// <summary>
            /// Packs three values in contract order. For example, searching for "abc" with a given
            /// matchType produces the array {userContext, "abc", matchType}. The enum is boxed into
            /// its slot.
            /// </summary>
            public global::System.IAsyncResult BeginSearch(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, global::TorveNor.Data.ORMapper.QueryMatchType matchType, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = matchType;
                global::System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the matching folders as a Folder array cast from the reply.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only the user context. Its End method returns FolderForTree items rather than
            /// Folder.
            /// </summary>
            public global::System.IAsyncResult BeginGetMyRecentFoldersForTree(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast is to a FolderForTree array, so it differs from the array type returned by
            /// GetMyRecentFolders on the outer client.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRecentFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the user context and folderId to add that folder to the favorites. The folder
            /// id is not checked here.
            /// </summary>
            public global::System.IAsyncResult BeginAddFolderToFavorites(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("AddFolderToFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A void End that still has to be called to finish the request and raise faults.
            /// </summary>
            public void EndAddFolderToFavorites(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddFolderToFavorites", _args, result);
            }
            
            /// <summary>
            /// Mirrors BeginAddFolderToFavorites with the same two slots, under the
            /// RemoveFolderFromFavorites operation name.
            /// </summary>
            public global::System.IAsyncResult BeginRemoveFolderFromFavorites(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("RemoveFolderFromFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the removal. Nothing is returned.
            /// </summary>
            public void EndRemoveFolderFromFavorites(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveFolderFromFavorites", _args, result);
            }
            
            /// <summary>
            /// Asks whether folderId is among the favorites, using the same two-slot layout as add
            /// and remove.
            /// </summary>
            public global::System.IAsyncResult BeginFolderInFavorites(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("FolderInFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool, so a null reply throws instead of reading as false.
            /// </summary>
            public bool EndFolderInFavorites(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FolderInFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the user context. The End method returns full Folder objects for the
            /// favorites.
            /// </summary>
            public global::System.IAsyncResult BeginGetMyFavorites(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetMyFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a Folder array.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same input as GetMyFavorites. Its End method casts to FolderForTree instead.
            /// </summary>
            public global::System.IAsyncResult BeginGetMyFavoritesForTree(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetMyFavoritesForTree", _args, callback, asyncState);
                return _result;
            }
            
            public global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyFavoritesForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Each array occupies a single slot instead of being spread. For example, three types
            /// and two filter names still give an args array of length 3: {userContext, types,
            /// filterNames}.
            /// </summary>
            public global::System.IAsyncResult BeginGetMyFavoriteEntities(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = filterNames;
                global::System.IAsyncResult _result = base.BeginInvoke("GetMyFavoriteEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a FavoriteReturn array, one element per item the service returns.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.FavoriteReturn[] _result = ((global::TorveNor.ServiceLayer.Services.FavoriteReturn[])(base.EndInvoke("GetMyFavoriteEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the user context alone. The End method reports a boolean about the recent
            /// list.
            /// </summary>
            public global::System.IAsyncResult BeginRecentIsEmpty(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("RecentIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool. A null reply throws NullReferenceException.
            /// </summary>
            public bool EndRecentIsEmpty(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RecentIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same shape as BeginRecentIsEmpty, under the FavoritesIsEmpty operation name.
            /// </summary>
            public global::System.IAsyncResult BeginFavoritesIsEmpty(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("FavoritesIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool in the same way.
            /// </summary>
            public bool EndFavoritesIsEmpty(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FavoritesIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends four values in the order userContext, entityTypeName, entityId, folderId. The
            /// last three are all strings, so swapping two of them compiles and sends wrong data.
            /// </summary>
            public global::System.IAsyncResult BeginMoveToFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = entityTypeName;
                _args[2] = entityId;
                _args[3] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("MoveToFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the move. Any fault from the service is raised here.
            /// </summary>
            public void EndMoveToFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveToFolder", _args, result);
            }
            
            /// <summary>
            /// Sends the user context and folderId under EnablePermissionInheritance.
            /// </summary>
            public global::System.IAsyncResult BeginEnablePermissionInheritance(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("EnablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call. It has no result.
            /// </summary>
            public void EndEnablePermissionInheritance(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EnablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Identical packing to BeginEnablePermissionInheritance. Only the operation name
            /// selects which of the two actions runs.
            /// </summary>
            public global::System.IAsyncResult BeginDisablePermissionInheritance(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("DisablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call. It has no result.
            /// </summary>
            public void EndDisablePermissionInheritance(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DisablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Puts the account id at index 1 and the actionTypes array whole at index 2. The
            /// result is cast to FolderViewData by the End method.
            /// </summary>
            public global::System.IAsyncResult BeginGetDefaultFolderViewDataForAccount(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = actionTypes;
                global::System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderViewDataForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to FolderViewData. A null reply is returned as null.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetDefaultFolderViewDataForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same as the account variant without the account id, so actionTypes moves to index 1.
            /// </summary>
            public global::System.IAsyncResult BeginGetMyDefaultFolderViewData(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                global::System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to FolderViewData.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetMyDefaultFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends userContext and accountId. The End method returns a folder id string.
            /// </summary>
            public global::System.IAsyncResult BeginGetDefaultFolderIDForAccount(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                global::System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string. A null reply is passed on as null.
            /// </summary>
            public string EndGetDefaultFolderIDForAccount(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDefaultFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the user context only, and the result is a folder id string.
            /// </summary>
            public global::System.IAsyncResult BeginGetMyDefaultFolderID(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string.
            /// </summary>
            public string EndGetMyDefaultFolderID(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyDefaultFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same layout as BeginGetDefaultFolderIDForAccount, under the
            /// GetHomeFolderIDForAccount operation name.
            /// </summary>
            public global::System.IAsyncResult BeginGetHomeFolderIDForAccount(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                global::System.IAsyncResult _result = base.BeginInvoke("GetHomeFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string.
            /// </summary>
            public string EndGetHomeFolderIDForAccount(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHomeFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the user context only.
            /// </summary>
            public global::System.IAsyncResult BeginGetMyHomeFolderID(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetMyHomeFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string.
            /// </summary>
            public string EndGetMyHomeFolderID(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyHomeFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the user context and folderId for SetMyDefaultFolder.
            /// </summary>
            public global::System.IAsyncResult BeginSetMyDefaultFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("SetMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call. It has no result.
            /// </summary>
            public void EndSetMyDefaultFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Puts accountId at index 1 and folderId at index 2. Both are strings, so their order
            /// must be kept by hand.
            /// </summary>
            public global::System.IAsyncResult BeginSetAccountDefaultFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("SetAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call. It has no result.
            /// </summary>
            public void EndSetAccountDefaultFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// The group id goes at index 1 and the folder id at index 2, in the same order as the
            /// account variant.
            /// </summary>
            public global::System.IAsyncResult BeginSetGroupDefaultFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = groupId;
                _args[2] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("SetGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call. It has no result.
            /// </summary>
            public void EndSetGroupDefaultFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Sends only the user context and folderId. No account or group id is included.
            /// </summary>
            public global::System.IAsyncResult BeginSetPortalDefaultFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("SetPortalDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call. It has no result.
            /// </summary>
            public void EndSetPortalDefaultFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetPortalDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Clears a setting by sending only the user context. The one-slot array carries no
            /// folder id.
            /// </summary>
            public global::System.IAsyncResult BeginClearMyDefaultFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("ClearMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call. It has no result.
            /// </summary>
            public void EndClearMyDefaultFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Sends the user context and groupId. No folder id is needed to clear the setting.
            /// </summary>
            public global::System.IAsyncResult BeginClearGroupDefaultFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = groupId;
                global::System.IAsyncResult _result = base.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call. It has no result.
            /// </summary>
            public void EndClearGroupDefaultFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Sends the user context and accountId.
            /// </summary>
            public global::System.IAsyncResult BeginClearAccountDefaultFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                global::System.IAsyncResult _result = base.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call. It has no result.
            /// </summary>
            public void EndClearAccountDefaultFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Sends four values in the order folderId, name, description after the user context.
            /// Both name and description are sent in one request.
            /// </summary>
            public global::System.IAsyncResult BeginSetNameAndDescription(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = description;
                global::System.IAsyncResult _result = base.BeginInvoke("SetNameAndDescription", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the update. Any fault from the service is raised here.
            /// </summary>
            public void EndSetNameAndDescription(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetNameAndDescription", _args, result);
            }
            
            /// <summary>
            /// Packs six slots in contract order: userContext, actionTypes, typeName, entityID,
            /// searchActionText, searchType. Both arrays go in whole, and the searchType enum is
            /// boxed.
            /// </summary>
            public global::System.IAsyncResult BeginSearchForActionsForAnyEntity(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, global::TorveNor.ServiceLayer.Actions.ActionSearchType searchType, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                _args[4] = searchActionText;
                _args[5] = searchType;
                global::System.IAsyncResult _result = base.BeginInvoke("SearchForActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an array of the base action type.
            /// </summary>
            public global::TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((global::TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("SearchForActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same first four values as the search operation, without the search text and search
            /// type, so the array has four slots.
            /// </summary>
            public global::System.IAsyncResult BeginGetDescriptionAndActionsForAnyEntity(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                global::System.IAsyncResult _result = base.BeginInvoke("GetDescriptionAndActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to EntityDescriptionAndActions.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions _result = ((global::TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(base.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the user context and folderId. The End method returns the URL as a string.
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderUrl(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderUrl", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string.
            /// </summary>
            public string EndGetFolderUrl(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFolderUrl", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The entityId goes before entityTypeName here, which is the reverse of their order in
            /// BeginMoveToFolder. Both are strings, so the compiler will not catch a swap.
            /// </summary>
            public global::System.IAsyncResult BeginGetHistoryFolderId(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                global::System.IAsyncResult _result = base.BeginInvoke("GetHistoryFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string.
            /// </summary>
            public string EndGetHistoryFolderId(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHistoryFolderId", _args, result)));
                return _result;
            }
        }
    }
}
