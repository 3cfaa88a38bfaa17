/*
 * Exposes the remote application store service's folder and user-context operations as ordinary
 * blocking methods. Every method follows one template: it picks a binding and endpoint (this
 * instance's Binding and Url if set, otherwise the shared ServiceClientFactory values), builds a
 * fresh ApplicationStoreServiceWCFClient, issues the Begin call and immediately waits on the
 * matching End call. Around that call it records a profiler entry, writes a debug line before and
 * a timed debug line after, logs and rethrows any failure, and hands the channel to CloseClient in
 * a finally block. No channel is kept between calls, so the only per-instance state the methods
 * share is the two override properties.
 */
using System;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using System.Xml.Serialization;

using TorveNor.Data.ORMapper;
using System.ServiceModel.Channels;
using TorveNor.SL;
using System.ServiceModel;
using TorveNor.ServiceLayer.ServiceBase;
using TorveNor;
using Color = TorveNor.Drawing.Color;
using Rectangle = TorveNor.Drawing.Rectangle;
using Point = TorveNor.Drawing.Point;
using System.Net.Browser;
using TorveNor.Utilities.CodeGeneration;
using System.IO.Compression;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.Entity;
using TorveNor.Utilities;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Utilities.Xml;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.ObjectDiff;
using TorveNor.Data.ORMapper.FilterEditors;
using System.ServiceModel.Web;
using TorveNor.ServiceLayer.Utilities.Logging;
using TorveNor.Identity;

using TorveNor.ServiceLayer.Services.Folder;
namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ApplicationStoreServiceClient
	{ 

        /// <summary>
        /// Endpoint override. Null means each call builds its address from
        /// ServiceClientFactory.BaseUrl instead.
        /// </summary>
        string url = null;
        /// <summary>
        /// Read fresh on every call, so setting it after some calls have run redirects only the
        /// later ones. Unlike the default address, this value is used as the whole endpoint with
        /// nothing appended, so it must already name the service itself.
        /// </summary>
        public virtual string Url
        {
            get { return this.url; }
            set { url = value; }
        }

        /// <summary>
        /// Binding override. Null makes each call fall back to ServiceClientFactory.Binding.
        /// </summary>
        Binding binding = null;
        /// <summary>
        /// Virtual, and the methods read it through this property rather than the field, so a
        /// subclass that overrides the getter decides the binding for every call.
        /// </summary>
        public virtual Binding Binding
        {
            get { return binding; }
            set { this.binding = value; }
        }

        // Start Service Calls

        public virtual SessionUserContext GetSessionUserContext(string userId, string password)
        {
			// The profiler entry is created before the channel is built and is labelled with the
			// contract's full name and the operation name. Each method below passes its own
			// operation name here.
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetSessionUserContext");
			
            // This local shadows the field of the same name. The right-hand side goes through the
            // property, so the override-or-default choice is made per call from whatever is set at
            // that moment.
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            // The default address is BaseUrl joined directly to "ApplicationStoreService" with no
            // separator inserted, so BaseUrl must carry its own trailing slash. For a BaseUrl
            // ending in "/services/", the endpoint ends in "/services/ApplicationStoreService".
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            // A new channel per call means calls never share connection state and concurrent
            // callers each get their own client. This line sits outside the try, so an exception
            // here skips the error log, the profiler's Done and CloseClient.
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            // Wall-clock start for the duration written by the finally block.
            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
				// Marks the profiled call as started. Done in the finally block pairs with it on
				// every path out of the try.
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// Both the callback and the state are null, so nothing is notified on completion.
				// The result is obtained only by the End call on the next line.
				var task = client.BeginGetSessionUserContext(userId, password, null, null);
				// End blocks the calling thread until the reply arrives, which turns the
				// asynchronous Begin/End pair into a synchronous call. Any fault from the service
				// surfaces here as an exception. The finally block runs after this value is
				// computed, so the logged duration covers the full round trip.
				return (SessionUserContext)client.EndGetSessionUserContext(task);
            }
            catch (Exception e)
            {
                // The exception object goes to the logger along with the message. The bare throw
                // that follows rethrows the same exception with its stack trace intact, so callers
                // see the original failure rather than a wrapped one.
                log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally
            {
                // Rounds the elapsed seconds to two decimals, so a call taking 1.2371 seconds logs
                // as "[END] : 1.24s". This runs on success and on failure, so a failed call gets
                // both an error line and an END line.
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				// Closes the profiler entry on both the success path and the rethrow path.
				TorveNor.ClientsProfiler.Done(apiCall);
				// Comes last, so the channel is still open while the logging and profiling above
				// complete. It runs even when End threw.
				CloseClient(client);
            }

        }
        /// <summary>
        /// Same template as GetSessionUserContext with the same two credential arguments, but it
        /// calls the password operation and casts to PasswordCredentialsUserContext.
        /// </summary>
        public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetPasswordUserContext");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The credentials are forwarded unchanged. Nothing in this client checks or
				// transforms them before they go to the service.
				var task = client.BeginGetPasswordUserContext(userId, password, null, null);
				return (PasswordCredentialsUserContext)client.EndGetPasswordUserContext(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// Takes no arguments, so the Begin call carries only the null callback and state. The
        /// result is cast to GuestUserContext.
        /// </summary>
        public virtual GuestUserContext GetGuestUserContext()
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetGuestUserContext");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// Even with no inputs, the call still goes through a freshly built channel, with
				// the same logging and profiling as the others.
				var task = client.BeginGetGuestUserContext(null, null);
				return (GuestUserContext)client.EndGetGuestUserContext(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// From here on, every operation sends the caller's AbstractUserContext as the first
        /// argument of the Begin call. The client neither checks nor caches it, so each call
        /// carries whatever context the caller passes in.
        /// </summary>
        public virtual bool Exists(AbstractUserContext userContext, string id)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","Exists");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Exists] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginExists(userContext, id, null, null);
				// The service's boolean answer is returned directly. A failed call throws rather
				// than returning false, so false always means the service answered.
				return (bool)client.EndExists(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// Returns an array of Folder for a folder id. The array End returns is passed to the
        /// caller as is, with no null check or copying.
        /// </summary>
        public virtual Folder[] GetByFolderID(AbstractUserContext userContext, string folderID)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetByFolderID");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// folderID is forwarded exactly as given. Whether it must exist, and what an
				// unknown id yields, are decided by the service.
				var task = client.BeginGetByFolderID(userContext, folderID, null, null);
				return (Folder[])client.EndGetByFolderID(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// Looks up a single Folder by id. No null check is made on End's result, so the caller
        /// sees whatever the service returned.
        /// </summary>
        public virtual Folder GetByID(AbstractUserContext userContext, string id)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetByID");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginGetByID(userContext, id, null, null);
				return (Folder)client.EndGetByID(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// Takes only the user context, so its Begin call has no other inputs. The result is an
        /// array of Folder passed through unchanged.
        /// </summary>
        public virtual Folder[] GetAll(AbstractUserContext userContext)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetAll");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginGetAll(userContext, null, null);
				return (Folder[])client.EndGetAll(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// Returns nothing. Completing EndSave is the only sign of success, and a failure on the
        /// service side reaches the caller as an exception rather than a flag.
        /// </summary>
        public virtual void Save(AbstractUserContext userContext, Folder entity)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","Save");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Save] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginSave(userContext, entity, null, null);
				// Must still be called even though there is no result. It waits for the reply and
				// raises any service fault, and without it the method would return before the
				// service had answered.
				client.EndSave(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Save] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// Void, like Save. Success is signalled only by EndDelete returning without throwing.
        /// </summary>
        public virtual void Delete(AbstractUserContext userContext, string id)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","Delete");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Delete] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginDelete(userContext, id, null, null);
				// The blocking End call means that when Delete returns, the service has replied. A
				// later call on this client does not overlap with this delete.
				client.EndDelete(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// searchFor and matchType are passed through unchanged. How text is matched for each
        /// QueryMatchType is decided by the service, not by this client.
        /// </summary>
        public virtual Folder[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","Search");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Search] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginSearch(userContext, searchFor, matchType, null, null);
				return (Folder[])client.EndSearch(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Search] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// Returns FolderForTree entries rather than Folder. Like the other array results, the
        /// array is returned without a null check.
        /// </summary>
        public virtual FolderForTree[] GetMyFavoritesForTree(AbstractUserContext userContext)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetMyFavoritesForTree");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginGetMyFavoritesForTree(userContext, null, null);
				return (FolderForTree[])client.EndGetMyFavoritesForTree(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// A boolean probe that takes only the user context. As with Exists, an error throws rather
        /// than producing a default value.
        /// </summary>
        public virtual bool RecentIsEmpty(AbstractUserContext userContext)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","RecentIsEmpty");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginRecentIsEmpty(userContext, null, null);
				return (bool)client.EndRecentIsEmpty(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [RecentIsEmpty] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// Counterpart of RecentIsEmpty with an identical shape. Only the operation name, the
        /// Begin/End pair and the profiler label differ.
        /// </summary>
        public virtual bool FavoritesIsEmpty(AbstractUserContext userContext)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","FavoritesIsEmpty");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginFavoritesIsEmpty(userContext, null, null);
				return (bool)client.EndFavoritesIsEmpty(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [FavoritesIsEmpty] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// The item being moved is named by its type name and id together, and the target by
        /// folderId. All three are strings, so swapping their order in the Begin call would still
        /// compile. The argument order must match the contract's parameter order exactly.
        /// </summary>
        public virtual void MoveToFolder(AbstractUserContext userContext, string entityTypeName, string entityId, string folderId)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","MoveToFolder");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// Arguments go to the service in the same order as this method's parameters,
				// followed by the null callback and state.
				var task = client.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
				client.EndMoveToFolder(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [MoveToFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// Takes a folder id and returns nothing. Completing EndEnablePermissionInheritance without
        /// an exception is the only confirmation.
        /// </summary>
        public virtual void EnablePermissionInheritance(AbstractUserContext userContext, string folderId)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","EnablePermissionInheritance");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginEnablePermissionInheritance(userContext, folderId, null, null);
				client.EndEnablePermissionInheritance(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [EnablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// Mirror of EnablePermissionInheritance for the same folder id. Calling both in turn makes
        /// two separate round trips on two separate channels.
        /// </summary>
        public virtual void DisablePermissionInheritance(AbstractUserContext userContext, string folderId)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","DisablePermissionInheritance");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginDisablePermissionInheritance(userContext, folderId, null, null);
				client.EndDisablePermissionInheritance(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [DisablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// The account id and the actionTypes array are forwarded unchanged. Any filtering by
        /// action type happens on the service, and an empty or null array is sent as given.
        /// </summary>
        public virtual FolderViewData GetDefaultFolderViewDataForAccount(AbstractUserContext userContext, string accountId, EntityActionType[] actionTypes)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetDefaultFolderViewDataForAccount");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				var task = client.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
				return (FolderViewData)client.EndGetDefaultFolderViewDataForAccount(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
        /// <summary>
        /// Same as GetDefaultFolderViewDataForAccount but without an account id, so its Begin call
        /// carries only the user context and the action types.
        /// </summary>
        public virtual FolderViewData GetMyDefaultFolderViewData(AbstractUserContext userContext, EntityActionType[] actionTypes)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetMyDefaultFolderViewData");
			
            var binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            var baseUrl = this.Url == null ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

            DateTime start = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// As in every method above, Begin and End run back to back on this method's own
				// channel. The finally block then logs the duration, closes the profiler entry and
				// passes the channel to CloseClient.
				var task = client.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
				return (FolderViewData)client.EndGetMyDefaultFolderViewData(task);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(client);
            }

        }
	    // End Service Calls
    }
}
