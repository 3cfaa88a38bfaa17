/*
 * Exposes each operation of the contract service as an ordinary virtual method, and each method
 * opens a new WCF client, makes one remote call and closes that client again. Every method follows
 * the same steps. It creates a profiler call id and resolves the binding and endpoint from this
 * instance's Url and Binding, falling back to ServiceClientFactory when either is null. It then
 * builds the client, logs and marks the call as started, and invokes the operation. Its finally
 * block logs the elapsed seconds, closes the client and marks the call done. Exceptions from the
 * remote call are logged and rethrown unchanged, and the only state shared between calls is the
 * url and binding pair, which is read again on every call.
 */
using System;

namespace Decisions.ApplicationStore.Service.AppStore
{
   public partial class ContractServiceClient 
    {
            /// <summary>
            /// Endpoint override. It stays null until Url is set, and while it is null each call
            /// builds its address from ServiceClientFactory.BaseUrl followed by "ContractService".
            /// </summary>
            private string url;
            /// <summary>
            /// Binding override. While it is null, each call uses ServiceClientFactory.Binding
            /// instead.
            /// </summary>
            private System.ServiceModel.Channels.Binding binding;

                
            /// <summary>
            /// A new value affects only calls that start afterwards, because every method copies it
            /// into a local before building its client. Setting it back to null restores the
            /// factory address. The value is not checked here, so a malformed address shows up only
            /// when the next call builds its EndpointAddress.
            /// </summary>
            public virtual string Url 
            {
                set 
                {
                    this.url = value;
                }
                get 
                {
                    return this.url;
                }
            }
            /// <summary>
            /// Follows the same rules as Url: each call reads it once at its start, and null means
            /// the factory binding. A new client is built per call, so changing this never affects
            /// a call that is already running.
            /// </summary>
            public virtual System.ServiceModel.Channels.Binding Binding 
            {
                set 
                {
                    this.binding = value;
                }
                get 
                {
                    return this.binding;
                }
            }
            /// <summary>
            /// Exchanges a user id and password for a session user context in one remote call. The
            /// arguments go only to the remote operation, because the log lines record the method
            /// name and timing but never userId or password.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext ( string userId,  string password)
            {
                // The returned id links the later CallingApi and Done calls to this one
                // invocation. Only the interface name and operation name go in, so concurrent
                // calls of the same method each get their own id from the profiler.
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSessionUserContext");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                // With Url null the address is BaseUrl plus "ContractService" with no separator
                // added, so any slash between them has to be part of BaseUrl already. With Url
                // set, BaseUrl is ignored entirely, even if ServiceClientFactory changes it later.
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                // A new client is made for every call, and nothing is pooled or reused. These
                // setup lines run before the try block, so if building the address or client
                // throws, the catch does not log it and neither CloseClient nor Done is reached.
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                // Wall-clock start time for the elapsed figure logged in the finally block. It is
                // taken after the client is built, so client construction is not part of the
                // measured time.
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    // The return value is fully evaluated before the finally block runs. The
                    // logged duration therefore covers the whole round trip, and the client is
                    // closed only after the result has arrived.
                    return ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(_client.GetSessionUserContext(userId, password)));
                }
                catch (System.Exception ex)
                {
                    // Logs the exception with its details, then rethrows it with throw;, which
                    // keeps the original stack trace. The caller receives exactly the exception
                    // the remote call raised, not a wrapped one.
                    this.log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
                    throw;
                }
                finally
                {
                    // Elapsed time is rounded to two decimals; for example, a call lasting 1.2371
                    // seconds logs "[END] : 1.24s". This line runs on success and on failure
                    // alike.
                    this.log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    // CloseClient runs before Done, so the profiler's end mark comes after the
                    // client has been torn down.
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Performs the same credential exchange as GetSessionUserContext but returns a
            /// password-credentials context. The two methods differ only in the remote operation
            /// they call and the type they cast the result to.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext ( string userId,  string password)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetPasswordUserContext");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    // Cast to PasswordCredentialsUserContext; otherwise the result is passed back
                    // exactly as the client returned it.
                    return ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(_client.GetPasswordUserContext(userId, password)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
                    throw;
                }
                finally
                {
                    // Runs even when the remote call throws, so every call whose client was built
                    // gets an END log line and a CloseClient.
                    this.log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Takes no credentials, so the result depends only on the remote side and on which
            /// endpoint Url and Binding resolve to.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext ()
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGuestUserContext");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                // Each method repeats this fallback on its own, so at any moment all operations of
                // one instance resolve to the same endpoint.
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    return ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(_client.GetGuestUserContext()));
                }
                catch (System.Exception ex)
                {
                    // Only the method name in the message tells operations apart in the error log,
                    // since every wrapper logs with a null first argument.
                    this.log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Asks the service whether id exists for the given user context. A false answer and a
            /// failed call stay distinct, because failures arrive as exceptions rather than as
            /// false.
            /// </summary>
            public virtual bool Exists ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string id)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "Exists");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [Exists] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    // The remote answer is returned as received; this wrapper adds no caching, so
                    // asking twice makes two round trips.
                    return ((bool)(_client.Exists(userContext, id)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [Exists] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Returns the array the service sends for folderID. The wrapper does not check or copy
            /// it, so whatever comes back, including an empty or null array, reaches the caller
            /// unchanged.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string folderID)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetByFolderID");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(_client.GetByFolderID(userContext, folderID)));
                }
                catch (System.Exception ex)
                {
                    // The failing folderID is not part of the log entry; only the exception object
                    // and the method name are logged.
                    this.log.LogError(null, ex, "[CLIENT] [GetByFolderID] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Fetches a single Folder by id. What comes back for an unknown id is decided
            /// remotely, because this wrapper adds no lookup or check of its own.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string id)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetByID");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [GetByID] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    return ((TorveNor.ServiceLayer.Services.Folder.Folder)(_client.GetByID(userContext, id)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [GetByID] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Retrieves all folders for userContext in one round trip. The whole array is received
            /// before the finally block measures the time, so a large result lengthens the logged
            /// duration.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAll");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [GetAll] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    // A null result from the client passes through the cast unchanged, so callers
                    // should not assume a non-null array.
                    return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(_client.GetAll(userContext)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [GetAll] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Sends entity to the service. There is no return value, so the only sign of success
            /// is that no exception is thrown.
            /// </summary>
            public virtual void Save ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  TorveNor.ServiceLayer.Services.Folder.Folder entity)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "Save");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [Save] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                     // Having no result to return, control moves to the finally block as soon as
                     // the remote call completes.
                     _client.Save(userContext, entity);
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [Save] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Removes the item with the given id remotely. As with Save, the caller learns of a
            /// failure only through the rethrown exception.
            /// </summary>
            public virtual void Delete ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string id)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "Delete");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [Delete] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                     // The finally block still closes the client and marks the call done after a
                     // successful delete, so no extra cleanup is needed here.
                     _client.Delete(userContext, id);
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [Delete] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Passes searchFor and matchType through unchanged; how the match type is applied is
            /// left to the remote operation.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string searchFor,  TorveNor.Data.ORMapper.QueryMatchType matchType)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "Search");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [Search] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    // The array is cast and returned without filtering, so the number of matches
                    // is whatever the service sends.
                    return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(_client.Search(userContext, searchFor, matchType)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [Search] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Returns FolderForTree items instead of Folder items. Apart from the element type, it
            /// follows the same steps as GetAll.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyFavoritesForTree");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(_client.GetMyFavoritesForTree(userContext)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [GetMyFavoritesForTree] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }

            /// <summary>
            /// A yes/no question answered remotely. Each call costs a full client creation and
            /// round trip, so checking both this and FavoritesIsEmpty opens two separate clients.
            /// </summary>
            public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "RecentIsEmpty");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    // A failed call never turns into a default answer, because the catch below
                    // rethrows instead of returning false.
                    return ((bool)(_client.RecentIsEmpty(userContext)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [RecentIsEmpty] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Works like RecentIsEmpty but calls the favorites operation; only the remote
            /// operation name differs.
            /// </summary>
            public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "FavoritesIsEmpty");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    return ((bool)(_client.FavoritesIsEmpty(userContext)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [FavoritesIsEmpty] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Passes entityTypeName, entityId and folderId to the remote operation in that order.
            /// All three are strings, so swapping two of them would still compile and send the
            /// wrong values.
            /// </summary>
            public virtual void MoveToFolder ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string entityTypeName,  string entityId,  string folderId)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "MoveToFolder");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                     // Nothing is returned; success means the call returned without an exception.
                     _client.MoveToFolder(userContext, entityTypeName, entityId, folderId);
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [MoveToFolder] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Takes only the folder id and returns nothing. Whether the change takes effect can
            /// only be seen through later reads such as GetByID.
            /// </summary>
            public virtual void EnablePermissionInheritance ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string folderId)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "EnablePermissionInheritance");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                     _client.EnablePermissionInheritance(userContext, folderId);
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [EnablePermissionInheritance] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Counterpart of EnablePermissionInheritance, with the same inputs and the same call
            /// pattern; only the remote operation differs.
            /// </summary>
            public virtual void DisablePermissionInheritance ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string folderId)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DisablePermissionInheritance");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                     // Calling this when inheritance is already disabled simply makes the same
                     // remote call; this wrapper keeps no record of the current state.
                     _client.DisablePermissionInheritance(userContext, folderId);
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [DisablePermissionInheritance] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Passes the actionTypes array as a reference to the client for serialization,
            /// together with the accountId that selects which account's default folder is
            /// described.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string accountId,  TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetDefaultFolderViewDataForAccount");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    // The returned FolderViewData is cast and handed back as received, with no
                    // local changes.
                    return ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(_client.GetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Works like GetDefaultFolderViewDataForAccount but without an accountId argument, so
            /// only userContext and actionTypes are sent.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyDefaultFolderViewData");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    return ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(_client.GetMyDefaultFolderViewData(userContext, actionTypes)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Returns only the folder id string as received, possibly null, instead of the full
            /// view data returned by GetDefaultFolderViewDataForAccount.
            /// </summary>
            public virtual string GetDefaultFolderIDForAccount ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string accountId)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetDefaultFolderIDForAccount");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    return ((string)(_client.GetDefaultFolderIDForAccount(userContext, accountId)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
            
            /// <summary>
            /// Same as GetDefaultFolderIDForAccount without an accountId argument, so the result
            /// depends only on userContext and the resolved endpoint.
            /// </summary>
            public virtual string GetMyDefaultFolderID ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
            {
                string client_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyDefaultFolderID");
                System.ServiceModel.Channels.Binding temp_binding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
                string temp_url = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
                Decisions.ApplicationStore.Service.AppStore.IContractService _client=new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(temp_binding, new System.ServiceModel.EndpointAddress(temp_url));
                DateTime callStartTime = DateTime.Now;
                try
                {
                    this.log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
                    TorveNor.ClientsProfiler.CallingApi(client_api_call_id);
                    return ((string)(_client.GetMyDefaultFolderID(userContext)));
                }
                catch (System.Exception ex)
                {
                    this.log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
                    throw;
                }
                finally
                {
                    this.log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((DateTime.Now - callStartTime).TotalSeconds, 2) + "s");
                    // As in every method, closing the client comes before Done, and both run
                    // whether or not the call succeeded.
                    CloseClient(_client);
                    TorveNor.ClientsProfiler.Done(client_api_call_id);
                }
            }
    }
}
