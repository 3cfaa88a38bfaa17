/*
 * Exposes the contract service to callers as ordinary blocking methods over WCF. Each public
 * method on ContractServiceWCFClient starts a call through its IContractService Begin member and
 * at once passes the returned IAsyncResult to the matching End member. End waits for the reply,
 * then returns it or rethrows the failure. The nested ContractServiceClientChannel implements
 * those Begin/End pairs: it packs the parameters into an object array in declared order and hands
 * the array to ChannelBase together with the operation name as a string. Every End in the channel
 * passes an empty argument array and casts the returned object to the declared type.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System.ServiceModel;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    
    
    public partial class ContractServiceWCFClient : ClientBase<IContractService>, IContractService {
        
        /// <summary>
        /// Blocks the calling thread until the service answers. Begin returns at once with a
        /// pending IAsyncResult, and End waits on it, so the pair acts as one synchronous request.
        /// The callback and state are null because no completion notification is wanted.
        /// </summary>
        public virtual string GetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder) {
            // The cast to IContractService binds the call to the interface's Begin/End members.
            // This lets the class reach them even when they are implemented explicitly and so are
            // not visible as public members of the class.
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((IContractService)(this)).EndGetSystemFolderID(asyncResult);
        }
        
        /// <summary>
        /// Uses the same Begin-then-End pattern. actionTypes is sent as one array argument, so an
        /// empty array and a null both reach the service as given; nothing is filtered here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((IContractService)(this)).EndGetFolderViewData(asyncResult);
        }
        
        /// <summary>
        /// Returns whatever the service sends back for entityID. The client does no null or empty
        /// check, so the outcome for an unknown ID is decided by the service.
        /// </summary>
        public virtual EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityID) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((IContractService)(this)).EndGetEntityByID(asyncResult);
        }
        
        /// <summary>
        /// The ID array is forwarded as a single argument. The client neither removes duplicates
        /// nor checks the length, so the order and count of the IDs reach the service unchanged.
        /// </summary>
        public virtual EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, string[] entityID) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((IContractService)(this)).EndGetEntitiesEnsuringPermission(asyncResult);
        }
        
        /// <summary>
        /// desiredCount is passed through untouched, so a zero or negative count gets whatever
        /// meaning the service gives it.
        /// </summary>
        public virtual EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] typeNames, int desiredCount) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((IContractService)(this)).EndGetEntitiesForFolder(asyncResult);
        }
        
        /// <summary>
        /// Forwards the folder, the two filter arrays and the count in declared order. The call
        /// blocks until End returns the search result.
        /// </summary>
        public virtual EntitySearchReturn GetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, string folderid, 
                EntityTypeInfo[] types, ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((IContractService)(this)).EndGetElementRegistrationEntitiesForFolder(asyncResult);
        }
        
        /// <summary>
        /// The result comes back as object[], so callers must cast each element themselves. The
        /// element types are whatever the service returns for typeName.
        /// </summary>
        public virtual object[] GetTypeEntities(AbstractUserContext userContext, string typeName) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((IContractService)(this)).EndGetTypeEntities(asyncResult);
        }
        
        /// <summary>
        /// End returns the service's bool reply. If the service faults, the exception surfaces from
        /// End instead of turning into false.
        /// </summary>
        public virtual bool HasSubFoldersInTree(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((IContractService)(this)).EndHasSubFoldersInTree(asyncResult);
        }
        
        /// <summary>
        /// Returns the action typed as BaseActionType. A caller that needs a more specific type
        /// must cast the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((IContractService)(this)).EndGetActionByUniqueName(asyncResult);
        }
        
        /// <summary>
        /// Only the user context is sent, so the client applies no filter of its own to the folders
        /// returned.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((IContractService)(this)).EndGetMyRecentFolders(asyncResult);
        }
        
        /// <summary>
        /// data travels as the last argument, after the name, description and parent folder
        /// strings. The string returned is the service's reply to the create request.
        /// </summary>
        public virtual string Create(AbstractUserContext context, string name, string description, string parentFolderID, Contract data) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((IContractService)(this)).EndCreate(asyncResult);
        }
        
        /// <summary>
        /// Blocks until the Contract for folderEntityID arrives. The client does no caching, so
        /// each call is a full round trip.
        /// </summary>
        public virtual Contract FetchData(AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((IContractService)(this)).EndFetchData(asyncResult);
        }
        
        /// <summary>
        /// End is called even though nothing is returned, because End is where the call completes
        /// and where a service fault is thrown. Without it, failures would go unseen and the call
        /// would be left unfinished.
        /// </summary>
        public virtual void DeleteFolderWithData(AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((IContractService)(this)).EndDeleteFolderWithData(asyncResult);
        }
        
        /// <summary>
        /// Uses the same void pattern as DeleteFolderWithData. End waits for completion, so when
        /// this method returns the save has finished or has thrown.
        /// </summary>
        public virtual void SaveFolderWithData(AbstractUserContext context, string folderEntityID, Contract data) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((IContractService)(this)).EndSaveFolderWithData(asyncResult);
        }
        
        /// <summary>
        /// Forwards the parent folder, the account email and password, and the contract in declared
        /// order. Returns the service's string result.
        /// </summary>
        public virtual string CreateContract(AbstractUserContext userContext, string parentFolderId, string accountEmail, string accountPassword, Contract contract) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginCreateContract(userContext, parentFolderId, accountEmail, accountPassword, contract, null, null);
            return ((IContractService)(this)).EndCreateContract(asyncResult);
        }
        
        /// <summary>
        /// Returns the service's bool verdict for contractName. The client does not examine the
        /// name itself.
        /// </summary>
        public virtual bool CanCreateContract(AbstractUserContext context, string contractName) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginCanCreateContract(context, contractName, null, null);
            return ((IContractService)(this)).EndCanCreateContract(asyncResult);
        }
        
        /// <summary>
        /// Looks up a contract by the company string. Whether a missing company yields null or a
        /// fault is up to the service, and either one shows up at End.
        /// </summary>
        public virtual Contract GetContractByCompany(AbstractUserContext userContext, string company) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginGetContractByCompany(userContext, company, null, null);
            return ((IContractService)(this)).EndGetContractByCompany(asyncResult);
        }
        
        /// <summary>
        /// This void call is completed through End, so a failed delete reaches the caller as an
        /// exception.
        /// </summary>
        public virtual void DeleteContract(AbstractUserContext userContext, string contractId) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginDeleteContract(userContext, contractId, null, null);
            ((IContractService)(this)).EndDeleteContract(asyncResult);
        }
        
        /// <summary>
        /// Sends ten arguments in declared order, from contractName through startInstance. They are
        /// matched to the service operation's parameters by position, so the order here and in the
        /// Begin member must agree.
        /// </summary>
        public virtual void InstallTenant(AbstractUserContext userContext, string contractName, string instanceName, string databaseName, string dbServerName, string hostServerName, 
                string userEmail, string userPwd, string[] modules, bool startInstance) {
            System.IAsyncResult asyncResult = ((IContractService)(this)).BeginInstallTenant(userContext, contractName, instanceName, databaseName, dbServerName, hostServerName, userEmail, userPwd, modules, startInstance, null, null);
            ((IContractService)(this)).EndInstallTenant(asyncResult);
        }
        
        private partial class ContractServiceClientChannel : ChannelBase<IContractService>, IContractService {
            
            /// <summary>
            /// Builds the channel through the ChannelBase constructor from the client passed in.
            /// Each IContractService Begin/End pair below becomes a BeginInvoke/EndInvoke call on
            /// that base.
            /// </summary>
            public ContractServiceClientChannel(ClientBase<IContractService> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// The two values are placed in _args by position, and the string names the contract
            /// operation. Renaming the operation or reordering the array therefore breaks the call
            /// at run time, not at compile time.
            /// </summary>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// An empty args array is passed because the operation has no out or ref values to
            /// fill. The reply is cast to SessionUserContext, and a non-null reply of another type
            /// would throw InvalidCastException.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same two-slot layout as BeginGetSessionUserContext. Only the operation name
            /// differs, and that string alone tells the two requests apart.
            /// </summary>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null reply passes the reference cast and is returned as null. Only a non-null
            /// object of another type fails the cast.
            /// </summary>
            public PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                PasswordCredentialsUserContext _result = ((PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// With no service parameters the array has length zero. It is still passed, because
            /// BeginInvoke takes one argument array for every call.
            /// </summary>
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to GuestUserContext and returns it with no further checks.
            /// </summary>
            public GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                GuestUserContext _result = ((GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The array length equals the service's parameter count: two here, with the context in
            /// slot zero and the id in slot one.
            /// </summary>
            public System.IAsyncResult BeginExists(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This unboxes the reply to bool, so a null reply would throw NullReferenceException
            /// here instead of being read as false.
            /// </summary>
            public bool EndExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The folder ID goes in slot one, after the context in slot zero.
            /// </summary>
            public System.IAsyncResult BeginGetByFolderID(AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Whatever array comes back is cast to Folder[] and passed on unchanged, whether it is
            /// empty or null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same layout as BeginExists. Only the operation string differs, and it
            /// decides which service method runs.
            /// </summary>
            public System.IAsyncResult BeginGetByID(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to a single Folder, not an array. That is the only client-side difference from
            /// EndGetByFolderID, which also sends a context and an ID.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The one-slot array holds only the context; no filter is sent with it.
            /// </summary>
            public System.IAsyncResult BeginGetAll(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to Folder[] and returned as one array; the client does no paging.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The Folder passed as entity goes in the second slot, with the context first.
            /// </summary>
            public System.IAsyncResult BeginSave(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// There is no return value, but EndInvoke must still run to finish the call and to
            /// rethrow any fault from the save.
            /// </summary>
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }
            
            /// <summary>
            /// Deletes by id. The context and the id fill the two slots in that order.
            /// </summary>
            public System.IAsyncResult BeginDelete(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like EndSave, this End is there only to complete the call and to surface errors.
            /// </summary>
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }
            
            /// <summary>
            /// Uses three slots: the context, the search text, and the QueryMatchType value, which
            /// is sent as an enum argument alongside the strings.
            /// </summary>
            public System.IAsyncResult BeginSearch(AbstractUserContext userContext, string searchFor, QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = matchType;
                System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply back to Folder[]. The matching rule chosen by matchType is applied
            /// by the service, not here.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the context is sent, the same as for GetMyRecentFolders, but under its own
            /// operation name.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFoldersForTree(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to FolderForTree[] rather than Folder[]. On the client side, this
            /// cast is what separates the tree result from the plain folder list.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRecentFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Puts the context and folderId in slots zero and one. The remove and membership calls
            /// that follow use the same layout and differ only in the operation name.
            /// </summary>
            public System.IAsyncResult BeginAddFolderToFavorites(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("AddFolderToFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the add and reports a failure by throwing.
            /// </summary>
            public void EndAddFolderToFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddFolderToFavorites", _args, result);
            }
            
            public System.IAsyncResult BeginRemoveFolderFromFavorites(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveFolderFromFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the removal. Without this End call, a fault from the service would not
            /// reach the caller.
            /// </summary>
            public void EndRemoveFolderFromFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveFolderFromFavorites", _args, result);
            }
            
            /// <summary>
            /// Sends the same two values as the add and remove calls and expects a bool in return.
            /// </summary>
            public System.IAsyncResult BeginFolderInFavorites(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("FolderInFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool, so a null reply throws instead of reading as false.
            /// </summary>
            public bool EndFolderInFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FolderInFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the context and asks for the caller's favorite folders.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavorites(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns Folder[]. The tree request that follows returns FolderForTree[] instead.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same single-slot request as BeginGetMyFavorites under a separate operation
            /// name.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoritesForTree(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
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
            /// Uses three slots: the context, an EntityTypeInfo array and a string array of filter
            /// names. Both arrays travel as single arguments, so an empty array or a null is sent
            /// as given.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoriteEntities(AbstractUserContext userContext, EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavoriteEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to FavoriteReturn[], a different shape from the folder arrays
            /// returned above.
            /// </summary>
            public TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.FavoriteReturn[] _result = ((TorveNor.ServiceLayer.Services.FavoriteReturn[])(base.EndInvoke("GetMyFavoriteEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This emptiness check and the one for favorites below both send only the context and
            /// read back a bool.
            /// </summary>
            public System.IAsyncResult BeginRecentIsEmpty(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("RecentIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes to bool, as EndExists does.
            /// </summary>
            public bool EndRecentIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RecentIsEmpty", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFavoritesIsEmpty(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("FavoritesIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Same unboxing as EndRecentIsEmpty; only the operation name differs.
            /// </summary>
            public bool EndFavoritesIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FavoritesIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses four slots in this order: context, entity type name, entity id and target
            /// folder id. BeginInvoke pairs them with the operation's parameters by position. Three
            /// of them are strings, so swapping two of them would still compile but send the wrong
            /// values.
            /// </summary>
            public System.IAsyncResult BeginMoveToFolder(AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = entityTypeName;
                _args[2] = entityId;
                _args[3] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("MoveToFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the move and rethrows any fault from it.
            /// </summary>
            public void EndMoveToFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveToFolder", _args, result);
            }
            
            /// <summary>
            /// The enable and disable inheritance calls send the same two values and are told apart
            /// only by the operation string.
            /// </summary>
            public System.IAsyncResult BeginEnablePermissionInheritance(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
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
            
            public System.IAsyncResult BeginDisablePermissionInheritance(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("DisablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the disable call; it has no result to cast.
            /// </summary>
            public void EndDisablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DisablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Uses three slots: the context, the account id, and the action types array to build
            /// the view data for.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultFolderViewDataForAccount(AbstractUserContext userContext, string accountId, EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderViewDataForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to FolderViewData. The request that follows returns the same type for the
            /// caller's own default but sends no account id.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetDefaultFolderViewDataForAccount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyDefaultFolderViewData(AbstractUserContext userContext, EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the same way as EndGetDefaultFolderViewDataForAccount, under its own operation
            /// name.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetMyDefaultFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Returns a folder id string. The account and "My" variants differ only in whether an
            /// account id is sent after the context.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultFolderIDForAccount(AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to string; a null reply passes through unchanged.
            /// </summary>
            public string EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDefaultFolderIDForAccount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyDefaultFolderID(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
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
            /// The home-folder lookups mirror the default-folder ones: this one sends an account
            /// id, and the next sends only the context.
            /// </summary>
            public System.IAsyncResult BeginGetHomeFolderIDForAccount(AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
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
            
            public System.IAsyncResult BeginGetMyHomeFolderID(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyHomeFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string, the same way as EndGetHomeFolderIDForAccount.
            /// </summary>
            public string EndGetMyHomeFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyHomeFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the context and folderId. The account and group variants that follow insert
            /// their target id before the folder id.
            /// </summary>
            public System.IAsyncResult BeginSetMyDefaultFolder(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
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
            /// The slot order is context, accountId, folderId. Both ids are strings, so passing
            /// them the other way round compiles and sends the wrong ids.
            /// </summary>
            public System.IAsyncResult BeginSetAccountDefaultFolder(AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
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
            /// Uses the same three-slot order, with a group id in place of the account id.
            /// </summary>
            public System.IAsyncResult BeginSetGroupDefaultFolder(AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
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
            /// The portal default takes no owner id, only the context and the folder.
            /// </summary>
            public System.IAsyncResult BeginSetPortalDefaultFolder(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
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
            /// The clear operations send no folder id, only the owner. The call for the caller's
            /// own default sends only the context; the group and account calls add groupId or
            /// accountId.
            /// </summary>
            public System.IAsyncResult BeginClearMyDefaultFolder(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("ClearMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the clear and rethrows any fault from it.
            /// </summary>
            public void EndClearMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearMyDefaultFolder", _args, result);
            }
            
            public System.IAsyncResult BeginClearGroupDefaultFolder(AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Same completion step for the group clear; no result is returned.
            /// </summary>
            public void EndClearGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearGroupDefaultFolder", _args, result);
            }
            
            public System.IAsyncResult BeginClearAccountDefaultFolder(AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Same completion step for the account clear; this is the last pair in the channel.
            /// </summary>
            public void EndClearAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearAccountDefaultFolder", _args, result);
            }
        }
    }
}
