/*
 * Forwards each hardware catalog service operation through a new WCF channel per call. Every
 * public method does the same steps: it registers the call with ClientsProfiler, resolves the
 * binding and URL from this object's overrides or the ServiceClientFactory defaults, and builds a
 * HardwareCatalogServiceWCFClient. It then logs, invokes the matching channel operation with its
 * arguments unchanged, and in finally logs the elapsed seconds, ends the profiler entry and closes
 * or aborts the channel. Failures are logged and rethrown unchanged. No channel is shared between
 * calls; the only state kept across calls is the logger and the Url and Binding overrides, which
 * are read afresh on each call. Warning 1591 (missing XML doc comment) is disabled for the file.
 */
#pragma warning disable 1591
using System;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    
    
    /// <remarks/>
    public class HardwareCatalogServiceClient {

		/// <summary>
		/// One logger per client object, tagged with the class name. Every operation writes its
		/// start and end debug entries and any error entry here, so all of them share one log
		/// source.
		/// </summary>
		private TorveNor.Log log = new TorveNor.Log("HardwareCatalogServiceClient");

		/// <summary>
		/// Optional endpoint override. It stays null unless set, and null selects the factory
		/// default in each operation.
		/// </summary>
		private string url;

		/// <summary>
		/// Read once at the start of every operation, so setting it affects only calls made
		/// afterwards, not a call already in progress. Virtual, so a subclass can supply the
		/// address itself.
		/// </summary>
		public virtual string Url {
			get { return url; }
			set { url = value; }
		}

		/// <summary>
		/// Optional binding override. When null, every operation falls back to
		/// ServiceClientFactory.Binding.
		/// </summary>
		private System.ServiceModel.Channels.Binding binding;

		/// <summary>
		/// Like Url, this is read per call and is virtual. Url and Binding are resolved
		/// independently, so one can be overridden while the other keeps its default.
		/// </summary>
		public virtual System.ServiceModel.Channels.Binding Binding {
			get { return binding; }
			set { binding = value; }
		}

		/// <summary>
		/// Releases a per-call channel without letting a cleanup error escape. A faulted channel
		/// cannot be closed gracefully, so it is aborted; otherwise Close is attempted. Because
		/// this runs inside finally blocks, an exception here would replace the caller's original
		/// exception or discard the return value, so every failure is absorbed.
		/// </summary>
		private static void CloseClient(System.ServiceModel.ICommunicationObject client) {
			try {
				if (client.State == System.ServiceModel.CommunicationState.Faulted)
					client.Abort();
				else
					client.Close();
			} catch (Exception) {
				// Close failed, for example by timing out or hitting a communication error. Abort
				// tears the channel down locally so its resources are still freed, and the
				// exception is swallowed.
				client.Abort();
			}
		}

		/// <remarks/>
		public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
			// The profiler entry is created before the channel exists, and it is keyed by the
			// service contract name and an operation name given as a string literal. Renaming the
			// method does not update this literal, so the two must be kept matching by hand.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetSessionUserContext");

			// A null override selects the factory's shared binding. The choice is made per call,
			// so changing the factory default also affects later calls on this object.
			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			// Plain concatenation with no separator inserted, so whatever BaseUrl ends with is
			// directly followed by the service name. For example, a BaseUrl ending in "/services/"
			// yields ".../services/HardwareCatalogService".
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			// A fresh channel for this single call. It is built before the try, so an invalid
			// address or a construction error propagates without the error log entry, the timing
			// entry, the profiler Done call or CloseClient.
			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			// Start time for the elapsed-seconds figure logged in finally. It is taken after the
			// channel is built, so construction time is not counted.
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				// Logged before the profiler is told the call is starting, so this entry comes
				// first in both outputs.
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
				// Marks the moment the remote call begins, separately from CreateApiCall above,
				// which ran before the binding and URL were resolved.
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The finally block still runs before this value reaches the caller. Its logging,
				// profiler and close steps cannot change the result, because CloseClient absorbs
				// its own errors.
				return client.GetSessionUserContext(userId, password);
			} catch (Exception ex) {
				// The exception is attached to the error entry, so the logged detail includes the
				// exception itself, not only this message.
				log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
				// A bare throw rethrows the same exception object with its original stack trace,
				// so callers see the service or channel fault rather than a wrapper.
				throw;
			} finally {
				// Elapsed time in seconds, rounded to two decimals with Math.Round's default
				// to-even rule. For example, 1.2345 s logs as "1.23s" and exactly 0.125 s logs as
				// "0.12s". This runs on success and on failure alike.
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				// Ends the profiler entry on every path that reached the try, so calls that threw
				// are closed too.
				TorveNor.ClientsProfiler.Done(callId);
				// Done last, after the timing and profiler steps, so a slow Close is not counted
				// in the logged duration.
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
			// Same sequence as GetSessionUserContext. The user ID and password pass straight to
			// the channel without being checked or changed here.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetPasswordUserContext");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The returned password-credentials context comes from the service as it is. Null
				// or empty credentials are not caught on this side.
				return client.GetPasswordUserContext(userId, password);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
			// Takes no arguments and sends none to the service. Everything else follows the shared
			// per-call sequence.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetGuestUserContext");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The guest context is whatever the channel returns. Nothing here builds or caches
				// it, so each call makes a new round trip.
				return client.GetGuestUserContext();
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
			// The later operations take a user context obtained from the service by the caller and
			// forward it unchanged. This wrapper attaches no user context of its own.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "Exists");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [Exists] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// A false result and a failure are different outcomes: false is returned normally,
				// while a failure is rethrown after being logged.
				return client.Exists(userContext, id);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [Exists] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual HardwareCatalogItem[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
			// Looks up catalog items by folder ID using the shared per-call sequence.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetByFolderID");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The array comes back exactly as the channel produced it. Whether the service
				// sends an empty array or null for an empty folder is not normalised here.
				return client.GetByFolderID(userContext, folderID);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetByFolderID] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual HardwareCatalogItem GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
			// Single-item lookup by ID. The ID string is not validated before sending.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetByID");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetByID] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// No null check on the result, so a missing item surfaces however the service
				// reports it, either as a null value or as a thrown fault.
				return client.GetByID(userContext, id);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetByID] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual HardwareCatalogItem[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			// Fetches the whole catalog in one round trip. With large catalogs the logged duration
			// mainly reflects the transfer size.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetAll");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetAll] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The entire result array is passed back to the caller, with no paging or
				// filtering on this side.
				return client.GetAll(userContext);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetAll] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, HardwareCatalogItem entity) {
			// Void operation: success is signalled only by the absence of an exception.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "Save");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [Save] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The entity is sent as given. Any ID assignment or validation is not reflected
				// back to the caller's object by this method.
				client.Save(userContext, entity);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [Save] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
			// Removal by ID follows the same per-call sequence as every other operation here.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "Delete");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [Delete] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// Deleting an ID that does not exist is not checked beforehand. The outcome
				// depends entirely on the service's response.
				client.Delete(userContext, id);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [Delete] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual HardwareCatalogItem[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
			// Both the search text and the match type are forwarded without interpretation.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "Search");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [Search] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The result array is returned unfiltered and unsorted, so no matching is done
				// here.
				return client.Search(userContext, searchFor, matchType);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [Search] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual void AddHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, HardwareCatalogItem hardwareCatalogItem) {
			// A second add path, separate from Save, that takes a catalog item. This wrapper
			// treats the two identically.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "AddHardwareCatalogItem");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [AddHardwareCatalogItem] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// Void, so any failure reaches the caller only as the rethrown exception.
				client.AddHardwareCatalogItem(userContext, hardwareCatalogItem);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [AddHardwareCatalogItem] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [AddHardwareCatalogItem] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual HardwareCatalogItem[] GetAllHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			// A separate service operation from GetAll. This wrapper forwards it the same way,
			// with no merging or caching between the two.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetAllHardwareCatalogItem");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetAllHardwareCatalogItem] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The result is returned directly, so the finally steps run after the array has
				// been received.
				return client.GetAllHardwareCatalogItem(userContext);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetAllHardwareCatalogItem] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetAllHardwareCatalogItem] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual HardwareCatalogItem[] GetAllHardwareCatalogItemByAssetType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Tasks.Service.CMDB.ComputerType assetType) {
			// The asset-type filter is a ComputerType value passed through to the channel
			// unchanged.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetAllHardwareCatalogItemByAssetType");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetAllHardwareCatalogItemByAssetType] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The filtering by asset type is not done in this class; the channel's result is
				// returned as received.
				return client.GetAllHardwareCatalogItemByAssetType(userContext, assetType);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetAllHardwareCatalogItemByAssetType] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetAllHardwareCatalogItemByAssetType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual void CreateAssetFromHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, HardwareCatalogItem hardwareCatalogItem) {
			// Sends one catalog item for asset creation and returns nothing, so the caller gets no
			// handle to any created asset from this method.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "CreateAssetFromHardwareCatalogItem");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateAssetFromHardwareCatalogItem] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The item is forwarded unchanged. A failure in creation surfaces only as the
				// rethrown exception.
				client.CreateAssetFromHardwareCatalogItem(userContext, hardwareCatalogItem);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [CreateAssetFromHardwareCatalogItem] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [CreateAssetFromHardwareCatalogItem] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual HardwareRequestSettings GetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user) {
			// Its parameter is named user instead of userContext, but it is the same
			// AbstractUserContext type, forwarded unchanged.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetSettings");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetSettings] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The returned HardwareRequestSettings is not cached, so each call fetches the
				// settings again.
				return client.GetSettings(user);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetSettings] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetSettings] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        
        /// <remarks/>
        public virtual void SetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, HardwareRequestSettings newSettings) {
			// Pairs with GetSettings. The whole settings object is sent in one call.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "SetSettings");

			System.ServiceModel.Channels.Binding bindingToUse = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding;
			string urlToUse = this.Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HardwareCatalogService" : this.Url;

			var client = new HardwareCatalogServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SetSettings] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);

				// The settings are sent as given. This call is made last in the file, but it runs
				// through the same timing, profiler and close steps as every other operation.
				client.SetSettings(user, newSettings);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [SetSettings] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [SetSettings] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
    }
}
#pragma warning restore 1591
