/*
 * Exposes a software-catalog service as blocking calls on SoftwareServiceWCFClient, with the
 * nested SoftwareServiceClientChannel doing the wire-level work. Each public client method starts
 * the matching Begin operation through the ISoftwareService interface with no callback or state,
 * then at once calls the paired End method, which waits for the reply and returns it or rethrows
 * its failure. Each Begin method on the channel packs its parameters in declaration order into an
 * object array and passes them, with a fixed operation name, to ChannelBase.BeginInvoke. Each End
 * method passes the same name and an empty array to EndInvoke and casts the returned object to the
 * contract's result type. Every Begin must be finished by one End call on the IAsyncResult it
 * returned.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class SoftwareServiceWCFClient : System.ServiceModel.ClientBase<ISoftwareService>, ISoftwareService {
        
        /// <summary>
        /// Casting this to ISoftwareService sends the call to the class's implementation of the
        /// interface member, not to any same-named public member. BeginGetAllUsersByPath gets a
        /// null callback and a null state, so nothing is notified when the call completes. The
        /// EndGetAllUsersByPath call straight after blocks the calling thread until the reply
        /// arrives, and any exception from the operation surfaces there. The same pattern makes
        /// every public method in this class synchronous.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            // The IAsyncResult returned here is the only link to the pending operation, so it must
            // be passed unchanged to the matching End method below.
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((ISoftwareService)(this)).EndGetAllUsersByPath(ar);
        }
        
        /// <summary>
        /// Same Begin/End pairing as GetAllUsersByPath, with the same two arguments, but the result
        /// is an array of identifier strings instead of Account objects; the array is returned
        /// exactly as EndGetAllUsersIDsByPath yields it.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((ISoftwareService)(this)).EndGetAllUsersIDsByPath(ar);
        }
        
        /// <summary>
        /// Forwards all fourteen filter arguments in signature order. The nullable dates and
        /// folderSearchType pass through unchanged, including null, so the service decides what an
        /// absent filter means. Several neighbouring parameters share a type (four bools, four
        /// nullable DateTimes), so swapping two of them still compiles and silently changes the
        /// query.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            // The trailing null, null are the AsyncCallback and the state object. They always come
            // last, after every contract parameter.
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((ISoftwareService)(this)).EndSearchEntities(ar);
        }
        
        /// <summary>
        /// Takes the same parameter list as SearchEntities plus desiredResultCount, which is
        /// inserted just before the callback and state arguments. It returns PlatformEntityData
        /// objects instead of EntityHeaderData.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((ISoftwareService)(this)).EndSearchPlatformEntity(ar);
        }
        
        /// <summary>
        /// Passes a SystemFolder value and returns the string ID that EndGetSystemFolderID delivers
        /// for it.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((ISoftwareService)(this)).EndGetSystemFolderID(ar);
        }
        
        /// <summary>
        /// The actionTypes array is passed through with no copy or check, and the FolderViewData
        /// built from the service reply is returned.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((ISoftwareService)(this)).EndGetFolderViewData(ar);
        }
        
        /// <summary>
        /// Looks up a single entity header by its string ID. Whatever EndGetEntityByID yields,
        /// including null, goes straight back to the caller.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((ISoftwareService)(this)).EndGetEntityByID(ar);
        }
        
        /// <summary>
        /// Despite its singular name, entityID is an array here, so several IDs are sent in one
        /// round trip and an array of headers comes back.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((ISoftwareService)(this)).EndGetEntitiesEnsuringPermission(ar);
        }
        
        /// <summary>
        /// The folder ID, type filter and desiredCount go to the service in this order. The
        /// EntitySearchReturn is handed back as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((ISoftwareService)(this)).EndGetEntitiesForFolder(ar);
        }
        
        /// <summary>
        /// Like GetEntitiesForFolder, but an extra ElementType array filter sits between the entity
        /// types and desiredCount.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((ISoftwareService)(this)).EndGetElementRegistrationEntitiesForFolder(ar);
        }
        
        /// <summary>
        /// The result is typed only as object[], so callers must cast each element to the type they
        /// expect for typeName.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((ISoftwareService)(this)).EndGetTypeEntities(ar);
        }
        
        /// <summary>
        /// Returns the bool from EndHasSubFoldersInTree for the given folderId, with no caching, so
        /// each call is a new round trip.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((ISoftwareService)(this)).EndHasSubFoldersInTree(ar);
        }
        
        /// <summary>
        /// Fetches an action definition by its unique name and returns it as BaseActionType, which
        /// callers may need to cast to a more specific type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((ISoftwareService)(this)).EndGetActionByUniqueName(ar);
        }
        
        /// <summary>
        /// Takes only the user context; the recent-folder list for that context comes back as a
        /// Folder array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((ISoftwareService)(this)).EndGetMyRecentFolders(ar);
        }
        
        /// <summary>
        /// Unlike most methods here, the first parameter is named context rather than userContext,
        /// but it is the same AbstractUserContext type. It sends name, description, parent folder
        /// ID and the Software payload in that order, and returns the string that EndCreate yields.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Software data) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((ISoftwareService)(this)).EndCreate(ar);
        }
        
        /// <summary>
        /// Loads the Software data attached to the folder entity given by folderEntityID.
        /// </summary>
        public virtual Software FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((ISoftwareService)(this)).EndFetchData(ar);
        }
        
        /// <summary>
        /// No value comes back, yet EndDeleteFolderWithData is still called. It waits for the
        /// operation to finish and rethrows any failure, so if this method returns normally, the
        /// delete completed on the service side.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((ISoftwareService)(this)).EndDeleteFolderWithData(ar);
        }
        
        /// <summary>
        /// Sends the folder entity ID with the Software object to store. As with every void method
        /// here, the End call is what makes the caller wait and what surfaces errors.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Software data) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((ISoftwareService)(this)).EndSaveFolderWithData(ar);
        }
        
        /// <summary>
        /// Returns every Software record the service yields for this user context as one array, in
        /// a single reply.
        /// </summary>
        public virtual Software[] GetAllSoftware(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetAllSoftware(userContext, null, null);
            return ((ISoftwareService)(this)).EndGetAllSoftware(ar);
        }
        
        /// <summary>
        /// Returns only title strings, not full Software objects, so it is the lighter call when
        /// only names are needed.
        /// </summary>
        public virtual string[] GetAllSoftwareTitles(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetAllSoftwareTitles(userContext, null, null);
            return ((ISoftwareService)(this)).EndGetAllSoftwareTitles(ar);
        }
        
        /// <summary>
        /// Sends a fully built Software object. Compare AddNewSoftwareTitle, which takes the fields
        /// one by one.
        /// </summary>
        public virtual void AddSoftware(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Software software) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginAddSoftware(userContext, software, null, null);
            ((ISoftwareService)(this)).EndAddSoftware(ar);
        }
        
        /// <summary>
        /// Eleven arguments are forwarded in this exact order. Eight of the ten after userContext
        /// are strings, so positional mistakes compile without warning. cost is a decimal and
        /// isOpenSource a bool, and both go over unchanged.
        /// </summary>
        public virtual void AddNewSoftwareTitle(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string title, string manufacturer, string name, string verison, string assetTag, string serialNumber, string operatingSystem, string osVerison, decimal cost, bool isOpenSource) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginAddNewSoftwareTitle(userContext, title, manufacturer, name, verison, assetTag, serialNumber, operatingSystem, osVerison, cost, isOpenSource, null, null);
            ((ISoftwareService)(this)).EndAddNewSoftwareTitle(ar);
        }
        
        /// <summary>
        /// Deletes by passing the whole Software object rather than an ID, so the caller must
        /// already hold the object, for example from GetAllSoftware.
        /// </summary>
        public virtual void DeleteSoftware(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Software software) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginDeleteSoftware(userContext, software, null, null);
            ((ISoftwareService)(this)).EndDeleteSoftware(ar);
        }
        
        /// <summary>
        /// Here the context parameter is named user. It returns the SoftwareRequestSettings object
        /// from the reply.
        /// </summary>
        public virtual SoftwareRequestSettings GetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginGetSettings(user, null, null);
            return ((ISoftwareService)(this)).EndGetSettings(ar);
        }
        
        /// <summary>
        /// Sends newSettings in place of the current settings for this user context. The End call
        /// blocks until the service has finished.
        /// </summary>
        public virtual void SetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, SoftwareRequestSettings newSettings) {
            System.IAsyncResult ar = ((ISoftwareService)(this)).BeginSetSettings(user, newSettings, null, null);
            ((ISoftwareService)(this)).EndSetSettings(ar);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private partial class SoftwareServiceClientChannel : System.ServiceModel.ClientBase<ISoftwareService>.ChannelBase<ISoftwareService>, ISoftwareService {
            
            /// <summary>
            /// Passing the owning client to the protected ChannelBase constructor ties this channel
            /// to that client's endpoint and channel factory. The constructor does nothing else,
            /// and the channel keeps no state of its own.
            /// </summary>
            public SoftwareServiceClientChannel(System.ServiceModel.ClientBase<ISoftwareService> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Packs userId and password into a two-slot array, in the same order as the
            /// operation's parameters, because ChannelBase maps arguments by position, not by name.
            /// The password travels as a plain argument in that array.
            /// </summary>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the number of contract parameters, not counting
                // callback and asyncState.
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                // The string must exactly match the operation name on the contract. A mismatch is
                // not caught at compile time and fails only when the call is made.
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The empty array tells EndInvoke there are no out or ref parameters to fill in. The
            /// returned object is then cast to SessionUserContext.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                // If the reply deserialises to some other type, this cast throws
                // InvalidCastException, and the caller sees it in place of a result.
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same shape as BeginGetSessionUserContext, but it names the GetPasswordUserContext
            /// operation, so the reply is read as a different context type.
            /// </summary>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to PasswordCredentialsUserContext. The operation name here must
            /// match the one used in BeginGetPasswordUserContext.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no contract parameters, so the argument array is empty, but a new array is
            /// still passed to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads the reply of the parameterless GetGuestUserContext operation as a
            /// GuestUserContext.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the user context first and the id second. Every channel method that takes a
            /// context keeps it in slot 0.
            /// </summary>
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool. If EndInvoke returned null, the unboxing would throw
            /// NullReferenceException instead of returning false.
            /// </summary>
            public bool EndExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The folderID goes in slot 1 after the user context, and the operation name is fixed
            /// as GetByFolderID.
            /// </summary>
            public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is an array of Folder objects, not a single Folder, even though one folder
            /// ID is sent.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a generic id under the GetByID operation name; compare GetByFolderID, which
            /// uses a different name and returns an array.
            /// </summary>
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a single Folder; a null reply passes through the reference cast
            /// unchanged.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the user context is sent, so the array has one slot.
            /// </summary>
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the Folder array from the GetAll reply as is.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the Folder entity to be saved together with the context.
            /// </summary>
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// No return value, but EndInvoke is still needed to finish the call and to rethrow any
            /// exception that the operation raised.
            /// </summary>
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }
            
            /// <summary>
            /// Sends the id of the item to delete under the Delete operation name.
            /// </summary>
            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes the Delete call and discards the result, since the operation returns
            /// nothing.
            /// </summary>
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }
            
            /// <summary>
            /// The matchType value travels in slot 2 after searchFor, so three slots are allocated.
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
            /// Returns the Folder array that matches the search, cast from the reply object.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// One-slot array holding only the context.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is read as FolderForTree, a different element type from the Folder array
            /// that GetMyFavorites returns.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRecentFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The folderId goes in slot 1, and the operation name is AddFolderToFavorites.
            /// </summary>
            public System.IAsyncResult BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("AddFolderToFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes AddFolderToFavorites; nothing is returned, but failures surface here.
            /// </summary>
            public void EndAddFolderToFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddFolderToFavorites", _args, result);
            }
            
            /// <summary>
            /// Mirrors BeginAddFolderToFavorites with the same arguments, but names
            /// RemoveFolderFromFavorites.
            /// </summary>
            public System.IAsyncResult BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveFolderFromFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes RemoveFolderFromFavorites and rethrows any fault.
            /// </summary>
            public void EndRemoveFolderFromFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveFolderFromFavorites", _args, result);
            }
            
            /// <summary>
            /// Asks whether the folderId is among the caller's favourites; the answer comes back
            /// through EndFolderInFavorites.
            /// </summary>
            public System.IAsyncResult BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("FolderInFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool, with the same null rule as EndExists.
            /// </summary>
            public bool EndFolderInFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FolderInFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// One-slot array with only the user context.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a Folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The tree variant of GetMyFavorites; the request shape is identical and only the
            /// operation name differs.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavoritesForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads the reply as FolderForTree, so callers must pick the variant that matches the
            /// element type they need.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyFavoritesForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs the context, the EntityTypeInfo filter and the filterNames array into three
            /// slots, in that order.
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
            /// The reply is an array of FavoriteReturn, not of entities or folders.
            /// </summary>
            public TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.FavoriteReturn[] _result = ((TorveNor.ServiceLayer.Services.FavoriteReturn[])(base.EndInvoke("GetMyFavoriteEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only the context, and the reply is read as a bool in EndRecentIsEmpty.
            /// </summary>
            public System.IAsyncResult BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("RecentIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the bool reply, with the same null rule as EndExists.
            /// </summary>
            public bool EndRecentIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RecentIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same shape as BeginRecentIsEmpty, but it names FavoritesIsEmpty.
            /// </summary>
            public System.IAsyncResult BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("FavoritesIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the bool reply for FavoritesIsEmpty.
            /// </summary>
            public bool EndFavoritesIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FavoritesIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots in this order: context, entity type name, entity id, then the destination
            /// folderId. All three after the context are strings, so their order has to be kept by
            /// hand.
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
            /// Completes MoveToFolder. A normal return means the service accepted the move.
            /// </summary>
            public void EndMoveToFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveToFolder", _args, result);
            }
            
            /// <summary>
            /// Sends the folderId under EnablePermissionInheritance; the disable variant below has
            /// the same shape.
            /// </summary>
            public System.IAsyncResult BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("EnablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes the enable call, and any exception the service raised comes up from here.
            /// </summary>
            public void EndEnablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EnablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Same arguments as the enable call; only the operation name differs, so swapping the
            /// names would silently reverse the effect.
            /// </summary>
            public System.IAsyncResult BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("DisablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes the disable call and surfaces any failure.
            /// </summary>
            public void EndDisablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DisablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Sends an accountId and an actionTypes array after the context, using three slots.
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
            /// Casts the reply to FolderViewData, the same result type that the account-free
            /// variant below returns.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetDefaultFolderViewDataForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same as the account variant but without accountId, so actionTypes moves to slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns FolderViewData for the caller's own context.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetMyDefaultFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the accountId after the context and expects a string folder ID back.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string, and a null reply stays null.
            /// </summary>
            public string EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDefaultFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Context-only request for the caller's default folder ID.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string ID from the GetMyDefaultFolderID reply.
            /// </summary>
            public string EndGetMyDefaultFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyDefaultFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same shape as GetDefaultFolderIDForAccount, but it names GetHomeFolderIDForAccount.
            /// </summary>
            public System.IAsyncResult BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetHomeFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the home-folder reply to string.
            /// </summary>
            public string EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHomeFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Context-only request under the GetMyHomeFolderID operation name.
            /// </summary>
            public System.IAsyncResult BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyHomeFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the caller's home folder ID as a string, cast from the reply object.
            /// </summary>
            public string EndGetMyHomeFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyHomeFolderID", _args, result)));
                return _result;
            }
        }
    }
}
