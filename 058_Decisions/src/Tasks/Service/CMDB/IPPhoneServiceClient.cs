/*
 * Wraps the remote IIPPhoneService contract in blocking methods that each open a fresh
 * IPPhoneServiceWCFClient, start the matching Begin operation, wait on its End operation for the
 * result, then close the channel. Url and Binding are the only state shared across calls; when
 * either is null, the endpoint or binding is read from ServiceClientFactory at the moment of the
 * call. Around every remote call a profiler entry is created, marked as calling and marked done,
 * and debug lines record the start and the elapsed time. Failures are logged and rethrown
 * unchanged, and CloseClient closes or aborts the channel whether the call succeeded or not.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    using System.Windows;
    using TorveNor.SL;
    
    
    public partial class IPPhoneServiceClient {

		/// <summary>
		/// One logger per client instance, tagged with this type; every method writes its start,
		/// error and elapsed-time lines through it, always with null as the first argument.
		/// </summary>
		private TorveNor.Log log = new TorveNor.Log(typeof(IPPhoneServiceClient));

		/// <summary>
		/// Backing field for Url; null here is what makes each call fall back to the factory's base
		/// address.
		/// </summary>
		private string url;
		/// <summary>
		/// Full endpoint address, used exactly as given when not null. Only null triggers the
		/// fallback of ServiceClientFactory.BaseUrl plus "IPPhoneService", so nothing is appended
		/// to a value set here. It is read when each call starts, so changing it affects the next
		/// call, not one already running.
		/// </summary>
		public virtual string Url {
			get {
				return url;
			}
			set {
				url = value;
			}
		}
		
		/// <summary>
		/// Backing field for Binding; null makes each call use ServiceClientFactory.Binding
		/// instead.
		/// </summary>
		private System.ServiceModel.Channels.Binding binding;
		/// <summary>
		/// Binding handed to every new WCF client. Like Url, it is read per call, so a null value
		/// picks up whatever ServiceClientFactory.Binding holds at that moment.
		/// </summary>
		public virtual System.ServiceModel.Channels.Binding Binding {
			get {
				return binding;
			}
			set {
				binding = value;
			}
		}

		/// <summary>
		/// Releases a per-call client after use. It takes object so the finally blocks can pass the
		/// IIPPhoneService reference without a cast.
		/// </summary>
		private static void CloseClient(object client) {
			// The as-cast lets any object through; one that is not a communication object is
			// simply left alone.
			var comm = client as System.ServiceModel.ICommunicationObject;
			if (comm == null) return;
			try {
				// A faulted channel cannot be shut down gracefully, so it is aborted. Any other
				// state gets an orderly Close.
				if (comm.State == System.ServiceModel.CommunicationState.Faulted) comm.Abort(); else comm.Close();
			} catch (Exception) {
				// Close can itself throw, for example on a timeout or a fault during shutdown.
				// Aborting then tears the channel down without rethrowing, so a cleanup failure in
				// the finally block does not replace the caller's result or the original
				// exception.
				comm.Abort();
			}
		}

        /// <summary>
        /// Sends userId and password to the service and returns the session user context it builds.
        /// The credentials are passed through as given, and the log lines carry only the operation
        /// name, never the arguments.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password ) {
            // The profiler handle is keyed by the contract's full name and the operation name. The
            // same handle goes to CallingApi and Done so the two marks pair up.
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "GetSessionUserContext");
            // A new client is built for every call, with binding and endpoint resolved now.
            // BaseUrl is concatenated with "IPPhoneService" with no separator added, so it must
            // already end in whatever separator the address needs.
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            // Timing starts after the client is built, so construction cost is left out of the
            // logged duration. It is taken before the try so the finally block can always compute
            // it.
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                // Marks the profiler entry as in progress; the matching Done in the finally block
                // runs whether or not the call succeeds.
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                // Begin with a null callback and null state, followed at once by End on the same
                // thread: End blocks until the reply arrives, which turns the asynchronous
                // contract pair into a synchronous call. Service faults and communication errors
                // surface from End.
                var __asyncRes = client.BeginGetSessionUserContext( userId, password, null, null);
                return client.EndGetSessionUserContext(__asyncRes);
            } catch (Exception __e) {
                // The error is logged together with the exception, then rethrown with a bare
                // throw, which keeps the original stack trace; callers receive the same exception
                // the channel raised.
                log.LogError(null, __e, "[CLIENT] [GetSessionUserContext] error calling");
                throw ;
            } finally {
                // Elapsed seconds are rounded to two places with Math.Round's default
                // round-half-to-even rule: 1.2349 s logs as 1.23, and 0.125 s logs as 0.12, not
                // 0.13.
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                // Runs on success and failure alike, so every CreateApiCall handle is closed
                // exactly once per call.
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                // The channel is released last, after the log and profiler entries. After a failed
                // call the channel may be faulted, and CloseClient aborts it instead of closing
                // it.
                CloseClient(client);
            }
        }
        /// <summary>
        /// Takes the same credential pair as GetSessionUserContext but returns a
        /// password-credentials user context. The two are separate remote operations with separate
        /// profiler entries.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "GetPasswordUserContext");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                // userId and password go to the Begin call in that order; the two trailing nulls
                // again mean no callback and no state object.
                var __asyncRes = client.BeginGetPasswordUserContext( userId, password, null, null);
                return client.EndGetPasswordUserContext(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Needs no input: the Begin call gets only its callback and state, both null, and the
        /// guest context the service returns is passed back as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "GetGuestUserContext");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                var __asyncRes = client.BeginGetGuestUserContext( null, null);
                return client.EndGetGuestUserContext(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [GetGuestUserContext] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the service's boolean answer for id under the given user context. A failed call
        /// throws instead of returning false, so false always means the service answered.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "Exists");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                // userContext is forwarded as-is; this wrapper does not check it or id for null
                // before the remote call.
                var __asyncRes = client.BeginExists( userContext, id, null, null);
                return client.EndExists(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [Exists] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the Folder array the service yields for folderID as received; this wrapper does
        /// no filtering, sorting or copying.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "GetByFolderID");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                // The folder id is the only filter sent; the user context travels with it so the
                // service can decide what the caller may see.
                var __asyncRes = client.BeginGetByFolderID( userContext, folderID, null, null);
                return client.EndGetByFolderID(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [GetByFolderID] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Fetches one Folder by id and returns whatever End produces, without any null check on
        /// the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "GetByID");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                // Unlike GetByFolderID, the result here is a single Folder, not an array.
                var __asyncRes = client.BeginGetByID( userContext, id, null, null);
                return client.EndGetByID(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [GetByID] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Takes only the user context and returns every Folder the service sends back for it in
        /// one array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "GetAll");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                // With no data argument besides userContext, the Begin call takes just three
                // parameters, the last two being the null callback and state.
                var __asyncRes = client.BeginGetAll( userContext, null, null);
                return client.EndGetAll(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [GetAll] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Sends the entity with the caller's context; nothing comes back, so success means only
        /// that EndSave returned without throwing.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "Save");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                var __asyncRes = client.BeginSave( userContext, entity, null, null);
                // EndSave must still be called even though there is no result: it completes the
                // operation and is where a service fault is raised. Without it a failed save would
                // go unreported, and the channel would be closed before the operation finished.
                client.EndSave(__asyncRes);
                return;
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [Save] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Sends id with the user context to the Delete operation; like Save, it returns nothing
        /// and reports failure only by throwing.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "Delete");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                var __asyncRes = client.BeginDelete( userContext, id, null, null);
                // Waiting on EndDelete before the finally block runs makes sure the delete has
                // finished, or failed, before CloseClient releases the channel.
                client.EndDelete(__asyncRes);
                return;
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [Delete] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Passes the search text and the QueryMatchType value through unchanged; the service
        /// decides how the match type is applied.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "Search");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                // One of two operations here with three data arguments before the callback and
                // state, so argument order has to match the contract exactly.
                var __asyncRes = client.BeginSearch( userContext, searchFor, matchType, null, null);
                return client.EndSearch(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [Search] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the caller's recent folders as FolderForTree entries. Whose folders they are is
        /// carried only by userContext; there is no user id parameter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "GetMyRecentFoldersForTree");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                // Same three-argument Begin shape as GetAll; only the operation and the element
                // type of the result differ.
                var __asyncRes = client.BeginGetMyRecentFoldersForTree( userContext, null, null);
                return client.EndGetMyRecentFoldersForTree(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Sends folderId for the caller in userContext and returns nothing; any fault from the
        /// service reaches the caller through EndAddFolderToFavorites.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "AddFolderToFavorites");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                var __asyncRes = client.BeginAddFolderToFavorites( userContext, folderId, null, null);
                // End is awaited even with no result, so the add is complete before the channel is
                // closed.
                client.EndAddFolderToFavorites(__asyncRes);
                return;
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [AddFolderToFavorites] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Counterpart of AddFolderToFavorites with the same argument shape and the same
        /// throw-on-failure behaviour.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "RemoveFolderFromFavorites");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                var __asyncRes = client.BeginRemoveFolderFromFavorites( userContext, folderId, null, null);
                client.EndRemoveFolderFromFavorites(__asyncRes);
                return;
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the service's yes or no for whether folderId is a favorite of the caller. Each
        /// call is its own round trip, so the answer can change before a later Add or Remove call
        /// runs.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "FolderInFavorites");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                var __asyncRes = client.BeginFolderInFavorites( userContext, folderId, null, null);
                // The boolean from End is returned directly; on any failure the method throws
                // instead of returning a value.
                return client.EndFolderInFavorites(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [FolderInFavorites] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the caller's favorites as full Folder objects. GetMyFavoritesForTree returns
        /// FolderForTree entries through a separate operation, so fetching both takes two round
        /// trips.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "GetMyFavorites");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                // Only userContext is sent; the favorites returned are the ones the service ties
                // to that context.
                var __asyncRes = client.BeginGetMyFavorites( userContext, null, null);
                return client.EndGetMyFavorites(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [GetMyFavorites] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Tree-shaped form of GetMyFavorites: the same input, with a FolderForTree array as the
        /// result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "GetMyFavoritesForTree");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                var __asyncRes = client.BeginGetMyFavoritesForTree( userContext, null, null);
                // Returned as received; this wrapper does not convert between FolderForTree and
                // Folder.
                return client.EndGetMyFavoritesForTree(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Sends the types and filterNames arrays exactly as given, without checking them for null
        /// or length, and returns the FavoriteReturn array from the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "GetMyFavoriteEntities");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                // The two arrays are handed to the service together; how types and filterNames
                // combine to narrow the result is decided there.
                var __asyncRes = client.BeginGetMyFavoriteEntities( userContext, types, filterNames, null, null);
                return client.EndGetMyFavoriteEntities(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [GetMyFavoriteEntities] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the service's boolean for whether the caller's recent list is empty. Checking it
        /// before GetMyRecentFoldersForTree costs two separate channels and round trips, and the
        /// list may change between them.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext ) {
            string tmpClientCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService", "RecentIsEmpty");
            IIPPhoneService client = new IPPhoneServiceWCFClient((this.Binding == null) 
                        ? TorveNor.SL.ServiceClientFactory.Binding
                        : this.Binding,
                  new System.ServiceModel.EndpointAddress((this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService" : this.Url)
            );
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(tmpClientCall);

                var __asyncRes = client.BeginRecentIsEmpty( userContext, null, null);
                // A false or true value here comes only from a completed call; a communication
                // failure throws rather than being reported as empty.
                return client.EndRecentIsEmpty(__asyncRes);
            } catch (Exception __e) {
                log.LogError(null, __e, "[CLIENT] [RecentIsEmpty] error calling");
                throw ;
            } finally {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tmpClientCall);
                // As in every method here, the per-call client is closed or aborted last, so no
                // channel outlives the call that opened it.
                CloseClient(client);
            }
        }
	}
}
