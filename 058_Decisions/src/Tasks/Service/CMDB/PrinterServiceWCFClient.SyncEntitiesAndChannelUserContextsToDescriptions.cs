/*
 * Gives callers two ways to reach the printer service over WCF: blocking methods on
 * PrinterServiceWCFClient, and asynchronous Begin/End pairs on its nested channel class. Each
 * blocking method starts the matching Begin call with no callback and no state, then hands the
 * returned IAsyncResult straight to the matching End call, so the calling thread waits for the
 * reply. The channel class puts each operation's arguments into an object array in parameter order
 * and sends them under the operation name, given as a string. When the call completes, it casts
 * the object that EndInvoke returns to the declared result type. The methods here keep no fields
 * of their own; connection state lives in the WCF base classes.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    
    public partial class PrinterServiceWCFClient : System.ServiceModel.ClientBase<IPrinterService>, IPrinterService {
        
        /// <summary>
        /// Blocks until the service answers. The entityID array is passed through untouched, so an
        /// empty or null array reaches the service exactly as given, and the service decides what
        /// comes back.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            // The cast to IPrinterService routes the call through the interface's asynchronous
            // members rather than through a member of the same name on this class. Passing null
            // for both callback and asyncState is correct here, because no code waits for a
            // completion notification; the End call below does the waiting.
            System.IAsyncResult ar = ((IPrinterService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            // End must receive the exact IAsyncResult returned by the Begin call of the same
            // operation. Passing a result from a different Begin call does not match the pending
            // call. Any fault raised by the remote operation is thrown from here, not from Begin.
            return ((IPrinterService)(this)).EndGetEntitiesEnsuringPermission(ar);
        }
        
        /// <summary>
        /// desiredCount is an int that is boxed into the argument array by the channel and sent
        /// as-is. This method applies no range check, so zero or negative values reach the service
        /// unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            // Five values go to Begin in the order the contract declares: context, folder id, type
            // list, count, then the null callback and null state.
            System.IAsyncResult ar = ((IPrinterService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            // Returns the EntitySearchReturn object produced by casting the reply. If the service
            // answers with no object, the result is null rather than an exception.
            return ((IPrinterService)(this)).EndGetEntitiesForFolder(ar);
        }
        
        /// <summary>
        /// Same pattern as GetEntitiesForFolder, with an extra elementTypes array that sits between
        /// types and desiredCount. Swapping those two arguments in the Begin call below would
        /// change which contract parameter each value lands in.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult ar = ((IPrinterService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((IPrinterService)(this)).EndGetElementRegistrationEntitiesForFolder(ar);
        }
        
        /// <summary>
        /// Returns object[] because the contract declares a loosely typed result. Callers must cast
        /// each element to the concrete entity type themselves.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            System.IAsyncResult ar = ((IPrinterService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((IPrinterService)(this)).EndGetTypeEntities(ar);
        }
        
        /// <summary>
        /// The reply is a bool. A null reply would make the cast inside the channel's End method
        /// throw instead of returning false.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ar = ((IPrinterService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndHasSubFoldersInTree(ar);
        }
        
        /// <summary>
        /// Looks an action up by a unique name string. The name goes to the service exactly as
        /// passed; this method does not trim it or change its case.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult ar = ((IPrinterService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((IPrinterService)(this)).EndGetActionByUniqueName(ar);
        }
        
        /// <summary>
        /// Takes only the user context, so the result depends entirely on the identity that context
        /// carries to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((IPrinterService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((IPrinterService)(this)).EndGetMyRecentFolders(ar);
        }
        
        /// <summary>
        /// The only wrapper shown here that both sends a Printer payload and returns a string. The
        /// string is whatever the service's Create operation returns.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.Tasks.Service.CMDB.Printer data) {
            // Argument order matters: name comes before description, and parentFolderID comes
            // before data. The channel forwards positions, not names.
            System.IAsyncResult ar = ((IPrinterService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((IPrinterService)(this)).EndCreate(ar);
        }
        
        /// <summary>
        /// Reads the Printer stored for a folder entity id. The object returned is the one
        /// deserialized from the reply, so changing it has no effect on the service until it is
        /// sent back with SaveFolderWithData.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.Printer FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult ar = ((IPrinterService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((IPrinterService)(this)).EndFetchData(ar);
        }
        
        /// <summary>
        /// Returns nothing, but it still calls End. That call waits for completion and rethrows any
        /// fault, so the delete has finished or failed by the time this method returns.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            // The IAsyncResult has to be kept only long enough to pass it to End on the next line.
            System.IAsyncResult ar = ((IPrinterService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((IPrinterService)(this)).EndDeleteFolderWithData(ar);
        }
        
        /// <summary>
        /// Sends the complete Printer object with the folder entity id. Whatever the data object
        /// holds at this moment is what gets serialized, so finish changing it before the call.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.Tasks.Service.CMDB.Printer data) {
            // The work happens in Begin; End below only waits for the save to finish and surfaces
            // errors.
            System.IAsyncResult ar = ((IPrinterService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((IPrinterService)(this)).EndSaveFolderWithData(ar);
        }
        
        private partial class PrinterServiceClientChannel : System.ServiceModel.ClientBase<IPrinterService>.ChannelBase<IPrinterService>, IPrinterService {
            
            /// <summary>
            /// Ties the channel to its owning ClientBase, which supplies the endpoint and inner
            /// channel that BeginInvoke and EndInvoke use. The constructor adds no state of its
            /// own.
            /// </summary>
            public PrinterServiceClientChannel(System.ServiceModel.ClientBase<IPrinterService> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Builds the request for GetSessionUserContext from two plain strings. Nothing here
            /// changes userId or password before they are placed in the message.
            /// </summary>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the number of contract parameters, here two. A
                // shorter array would throw IndexOutOfRangeException on the assignment below.
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                // The string "GetSessionUserContext" must match the contract operation name
                // exactly. A misspelling is not caught at compile time and fails only when the
                // call is made.
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the SessionUserContext sent back for a call started by
            /// BeginGetSessionUserContext. The operation name given to EndInvoke must match the one
            /// used in Begin.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                // The empty array is the slot for out and ref values. GetSessionUserContext has
                // none, so zero length is correct.
                object[] _args = new object[0];
                // The cast is a reference cast. A reply of another type throws
                // InvalidCastException here, while a null reply passes through as null.
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identical in shape to BeginGetSessionUserContext but names the
            /// GetPasswordUserContext operation. Only the operation string and the End result type
            /// differ.
            /// </summary>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to PasswordCredentialsUserContext. The value is returned as
            /// deserialized, without any checks on it.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no service arguments, so the argument array is empty. Only the callback and
            /// state parameters go to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a GuestUserContext, which a caller can pass as the AbstractUserContext
            /// argument of the other operations, assuming the type hierarchy allows it.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Most operations from here on put userContext first, in slot 0, so the service can
            /// act for that identity. Its position must not move.
            /// </summary>
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply into a bool. If the reply object is null, the unboxing throws
            /// NullReferenceException instead of producing false.
            /// </summary>
            public bool EndExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a folder id and gets back an array of folders. Two argument slots: context at
            /// 0, folderID at 1.
            /// </summary>
            public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The array cast needs the reply to be exactly Folder[] or a compatible array type. A
            /// null reply comes back as null, not as an empty array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one Folder by id through the GetByID operation.
            /// </summary>
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a single Folder, or null if the reply carries none.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The only service argument is the context, so the array has one slot.
            /// </summary>
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns every folder the GetAll operation sends back. This method does no paging or
            /// filtering.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a whole Folder entity to Save. The entity object goes into the array by
            /// reference, and WCF serializes it when the message is built.
            /// </summary>
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void operation: EndInvoke is called only to wait and to rethrow errors, and its
            /// return value is ignored.
            /// </summary>
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }
            
            /// <summary>
            /// Deletes by id. If the id does not exist, the outcome comes from the service, and End
            /// below reports it.
            /// </summary>
            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes a delete started by BeginDelete. Calling it with a result from another
            /// operation does not match the pending call.
            /// </summary>
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }
            
            /// <summary>
            /// Three arguments. matchType is an enum value that gets boxed into object slot 2.
            /// </summary>
            public System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                // The boxed enum is sent as its named value. A value that the contract does not
                // define may fail during serialization.
                _args[2] = matchType;
                System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the matched folders as an array, cast the same way as GetByFolderID.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Like GetMyRecentFolders on the wrapper side, but the operation returns FolderForTree
            /// items instead of Folder.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to FolderForTree[]. Callers that need full Folder objects must use the
            /// non-tree operation.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRecentFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds one folder id to the favorites of the identity in userContext. Two slots.
            /// </summary>
            public System.IAsyncResult BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("AddFolderToFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Waits for the add to finish. A duplicate add is handled, or rejected, by the
            /// service, not here.
            /// </summary>
            public void EndAddFolderToFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddFolderToFavorites", _args, result);
            }
            
            /// <summary>
            /// Mirrors BeginAddFolderToFavorites with the RemoveFolderFromFavorites operation name.
            /// </summary>
            public System.IAsyncResult BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveFolderFromFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the removal. No local favorites list is updated, because this class keeps
            /// none.
            /// </summary>
            public void EndRemoveFolderFromFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveFolderFromFavorites", _args, result);
            }
            
            /// <summary>
            /// Asks whether one folder id is among the favorites.
            /// </summary>
            public System.IAsyncResult BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("FolderInFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Same bool unboxing as EndExists: a null reply throws instead of returning false.
            /// </summary>
            public bool EndFolderInFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FolderInFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists the favorite folders for the context's identity.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns Folder[] as sent.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Tree-shaped counterpart of GetMyFavorites.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavoritesForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns FolderForTree[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyFavoritesForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots: context, an array of type descriptors, and a string array of filter
            /// names. Both arrays are sent as given, including when they are null or empty.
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
            /// Result items are FavoriteReturn, not Folder, so the shape differs from the other
            /// favorites calls.
            /// </summary>
            public TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.FavoriteReturn[] _result = ((TorveNor.ServiceLayer.Services.FavoriteReturn[])(base.EndInvoke("GetMyFavoriteEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single-slot request that asks whether the recent list is empty.
            /// </summary>
            public System.IAsyncResult BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("RecentIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes a bool. The null caveat from EndExists applies.
            /// </summary>
            public bool EndRecentIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RecentIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same shape as BeginRecentIsEmpty for the favorites list.
            /// </summary>
            public System.IAsyncResult BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("FavoritesIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the favorites-empty flag.
            /// </summary>
            public bool EndFavoritesIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FavoritesIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots, in this order: context, entity type name, entity id, target folder id.
            /// For example, moving entity "A" of type "T" to folder "F" fills slots 1, 2 and 3 with
            /// "T", "A" and "F".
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
            /// Completes the move. By the time this returns without throwing, the service has
            /// accepted the move.
            /// </summary>
            public void EndMoveToFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveToFolder", _args, result);
            }
            
            /// <summary>
            /// Turns on permission inheritance for one folder id.
            /// </summary>
            public System.IAsyncResult BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("EnablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Waits for and checks the enable call.
            /// </summary>
            public void EndEnablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EnablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Turns off permission inheritance. Same argument layout as the enable call.
            /// </summary>
            public System.IAsyncResult BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("DisablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the disable call.
            /// </summary>
            public void EndDisablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DisablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Three slots: context, account id, and the action types whose data should be included
            /// in the view.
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
            /// Returns a FolderViewData for the account, cast from the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetDefaultFolderViewDataForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Variant for the caller's own identity: there is no account id, so actionTypes moves
            /// to slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the caller's default FolderViewData.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetMyDefaultFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Asks for an account's default folder id as a string.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The string cast passes null through, so an account with no default may come back as
            /// null. This depends on how the service answers.
            /// </summary>
            public string EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDefaultFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Single-slot request for the caller's own default folder id.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the id string. A null reply stays null.
            /// </summary>
            public string EndGetMyDefaultFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyDefaultFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Home folder lookup for a given account, with two slots.
            /// </summary>
            public System.IAsyncResult BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetHomeFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the home folder id string for that account.
            /// </summary>
            public string EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHomeFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Home folder lookup for the caller's own identity.
            /// </summary>
            public System.IAsyncResult BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyHomeFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the caller's home folder id.
            /// </summary>
            public string EndGetMyHomeFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyHomeFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sets the caller's default folder to folderId.
            /// </summary>
            public System.IAsyncResult BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the set. Nothing is returned.
            /// </summary>
            public void EndSetMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Three slots: context, account id, folder id. Swapping accountId and folderId would
            /// silently send each value in the wrong slot, because both are strings.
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
            /// Completes the account default assignment.
            /// </summary>
            public void EndSetAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Same layout as the account version, with a group id in slot 1.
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
            /// Completes the group default assignment.
            /// </summary>
            public void EndSetGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Sets a default folder without an account or group id; only the folder id follows the
            /// context.
            /// </summary>
            public System.IAsyncResult BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetPortalDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the portal default assignment.
            /// </summary>
            public void EndSetPortalDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetPortalDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Clears the caller's own default. The only argument is the context.
            /// </summary>
            public System.IAsyncResult BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("ClearMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the clear.
            /// </summary>
            public void EndClearMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Clears a group's default folder, identified by groupId.
            /// </summary>
            public System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the group clear.
            /// </summary>
            public void EndClearGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Clears an account's default folder, identified by accountId.
            /// </summary>
            public System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the account clear.
            /// </summary>
            public void EndClearAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Four slots: context, folder id, name, description. Name and description are both
            /// strings, so only their position tells the service which is which.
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
            /// Completes the rename. The service sets name and description in one operation.
            /// </summary>
            public void EndSetNameAndDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetNameAndDescription", _args, result);
            }
            
            /// <summary>
            /// The widest request here, with six slots: context, action types, type name, entity
            /// id, search text array, and search type enum. For example, searchType is boxed into
            /// slot 5 and searchActionText into slot 4.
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
            /// Returns the matched actions as BaseActionType[]. The elements may be subtypes,
            /// depending on what the service sends.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("SearchForActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots: context, action types, type name, entity id. Like every Begin method
            /// here, it returns the IAsyncResult, which must later go to the End call for the same
            /// operation name.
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
        }
    }
}
