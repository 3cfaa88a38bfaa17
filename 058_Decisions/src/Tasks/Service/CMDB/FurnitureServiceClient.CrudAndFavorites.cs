/*
 * Wraps each remote folder and favorites operation of the IFurnitureService contract in a blocking
 * call that builds a fresh WCF client every time. Each method resolves the binding and endpoint
 * from the instance's Binding and Url properties, falling back to TorveNor.SL.ServiceClientFactory
 * when either is null. It then creates a FurnitureServiceWCFClient, starts the Begin operation and
 * at once waits on the matching End operation. Around the call it records a profiler entry in the
 * order CreateApiCall, CallingApi, Done, and logs the start, any failure and the elapsed seconds.
 * The only instance state the methods share is the two overridable properties, which are read
 * fresh on every call; a client is never reused and is always passed to CloseWcfClient in finally.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Services;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities;
    
    public partial class FurnitureServiceClient
    {
        /// <summary>
        /// Explicit endpoint address. While it is null, every call uses the factory's BaseUrl
        /// joined with "FurnitureService". It is read at the start of each call, so a change
        /// affects only calls that begin afterward.
        /// </summary>
        private string url;
		/// <summary>
		/// Virtual so a subclass can supply the address. Every method reads this property, not the
		/// field, so an override is honored.
		/// </summary>
		public virtual string Url
		{
			get
			{
				return this.url;
			}
			set
			{
				this.url = value;
			}
		}

        /// <summary>
        /// Explicit WCF binding. While it is null, each call takes
        /// TorveNor.SL.ServiceClientFactory.Binding at call time, so the factory value in use can
        /// differ from one call to the next.
        /// </summary>
        private Binding binding;
		/// <summary>
		/// Like Url, this is read through the property in every method, so an overriding getter
		/// takes effect on each call.
		/// </summary>
		public virtual System.ServiceModel.Channels.Binding Binding
		{
			get
			{
				return this.binding;
			}
			set
			{
				this.binding = value;
			}
		}

		/// <summary>
		/// Sends userId and password to the remote operation and returns the SessionUserContext it
		/// receives as-is. The steps here are the template every other method in this file repeats,
		/// changing only the operation name, the arguments and whether a value is returned.
		/// </summary>
		public virtual SessionUserContext GetSessionUserContext(
			string userId, 
			string password)
		{
            // The profiler handle is created first so that Done in finally closes the same entry.
            // The interface and operation name strings identify the entry.
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetSessionUserContext");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			// This is only a null check: a non-null Binding is used as-is, with no merging with
			// factory settings.
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				// Plain concatenation with no separator, so BaseUrl must already end with the path
				// separator. A base without one gets "FurnitureService" glued onto its last
				// segment.
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			// A new client per call means no channel state carries over between operations. This
			// line and the URL resolution sit outside the try, so if EndpointAddress rejects a
			// malformed address, the exception leaves without the error log, the timing log, Done
			// or CloseWcfClient.
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			// Taken before the try so the finally block always has a start time to subtract.
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				// No callback or state object is given. The End call on the next line blocks this
				// thread until the reply or a failure arrives, which makes the method synchronous.
				System.IAsyncResult beginResult = client.BeginGetSessionUserContext(userId, password, null, null);
				return client.EndGetSessionUserContext(beginResult);
			}
			catch (Exception e)
			{
				// A bare throw rethrows the same exception object with its original stack trace
				// once it has been logged.
				log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
				throw;
			}
			finally
			{
				// Elapsed time is rounded to two decimals using Math.Round's default round-to-even
				// rule: 1.234 s logs as 1.23s, and a midpoint such as 0.125 s logs as 0.12s. This
				// runs on success and failure alike.
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                // Last step, after the profiler entry is closed, so the client is handed over for
                // release whether the call returned or threw.
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Same flow as GetSessionUserContext, aimed at the password-credentials operation. userId
		/// and password are forwarded without any check here, and the returned
		/// PasswordCredentialsUserContext is passed back unchanged.
		/// </summary>
		public virtual PasswordCredentialsUserContext GetPasswordUserContext(
			string userId, 
			string password)
		{
            // Each wrapper builds its own profiler name from the same interface string plus its
            // operation name. Renaming an operation without updating this string would split its
            // profiler statistics.
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetPasswordUserContext");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginGetPasswordUserContext(userId, password, null, null);
				return client.EndGetPasswordUserContext(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Takes no arguments, so only the callback and state slots, both null, go to
		/// BeginGetGuestUserContext. Binding resolution, timing and cleanup are the same as in the
		/// other methods.
		/// </summary>
		public virtual GuestUserContext GetGuestUserContext()
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetGuestUserContext");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginGetGuestUserContext(null, null);
				return client.EndGetGuestUserContext(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Returns the bool from EndExists unchanged. A communication or server failure surfaces as
		/// an exception rather than as false, so callers cannot read false as "call failed".
		/// </summary>
		public virtual bool Exists(
			AbstractUserContext userContext, 
			string id)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "Exists");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Exists] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				// userContext and id pass straight through; this method does no null or empty
				// check before the Begin call.
				System.IAsyncResult beginResult = client.BeginExists(userContext, id, null, null);
				return client.EndExists(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [Exists] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Returns the Folder array from the service with no filtering or sorting; a null or empty
		/// result reaches the caller exactly as received.
		/// </summary>
		public virtual Folder[] GetByFolderID(
			AbstractUserContext userContext, 
			string folderID)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetByFolderID");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginGetByFolderID(userContext, folderID, null, null);
				return client.EndGetByFolderID(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetByFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Single-entity lookup. Whatever EndGetByID returns, including null, goes straight to the
		/// caller, because nothing is done with the result after the End call.
		/// </summary>
		public virtual Folder GetByID(
			AbstractUserContext userContext, 
			string id)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetByID");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetByID] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginGetByID(userContext, id, null, null);
				return client.EndGetByID(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetByID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Only the user context is sent, and the whole array comes back in one response, so its
		/// size is limited by the message size limits of the binding in use.
		/// </summary>
		public virtual Folder[] GetAll(AbstractUserContext userContext)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAll");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAll] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginGetAll(userContext, null, null);
				return client.EndGetAll(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAll] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Void operation. EndSave must still be called because that is where a server fault or
		/// transport error is raised; without it, failures would go unnoticed. Returning normally
		/// is the only sign of success.
		/// </summary>
		public virtual void Save(
			AbstractUserContext userContext, 
			Folder entity)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "Save");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Save] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginSave(userContext, entity, null, null);
				client.EndSave(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [Save] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Like Save, this returns nothing and reports failure only by throwing from EndDelete. The
		/// id is forwarded without a client-side check.
		/// </summary>
		public virtual void Delete(
			AbstractUserContext userContext, 
			string id)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "Delete");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Delete] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginDelete(userContext, id, null, null);
				client.EndDelete(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [Delete] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Forwards searchFor and matchType together. How matchType changes the matching is decided
		/// on the service side, and the resulting array is returned untouched.
		/// </summary>
		public virtual Folder[] Search(
			AbstractUserContext userContext, 
			string searchFor, 
			QueryMatchType matchType)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "Search");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Search] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				// The Begin call takes three contract arguments here, so the callback and state
				// nulls shift to the fourth and fifth positions.
				System.IAsyncResult beginResult = client.BeginSearch(userContext, searchFor, matchType, null, null);
				return client.EndSearch(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [Search] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Returns FolderForTree items rather than Folder. Only the user context is sent.
		/// </summary>
		public virtual FolderForTree[] GetMyRecentFoldersForTree(AbstractUserContext userContext)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetMyRecentFoldersForTree");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginGetMyRecentFoldersForTree(userContext, null, null);
				return client.EndGetMyRecentFoldersForTree(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Void call with the same error behavior as Save: success means EndAddFolderToFavorites
		/// returned without throwing.
		/// </summary>
		public virtual void AddFolderToFavorites(
			AbstractUserContext userContext, 
			string folderId)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "AddFolderToFavorites");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginAddFolderToFavorites(userContext, folderId, null, null);
				client.EndAddFolderToFavorites(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [AddFolderToFavorites] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Mirrors AddFolderToFavorites in argument shape and error handling. Each call opens and
		/// closes its own client, so an add followed by a remove uses two separate clients and two
		/// profiler entries.
		/// </summary>
		public virtual void RemoveFolderFromFavorites(
			AbstractUserContext userContext, 
			string folderId)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "RemoveFolderFromFavorites");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
				client.EndRemoveFolderFromFavorites(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [RemoveFolderFromFavorites] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// The bool comes straight from EndFolderInFavorites. As with Exists, a failure throws
		/// instead of returning false.
		/// </summary>
		public virtual bool FolderInFavorites(
			AbstractUserContext userContext, 
			string folderId)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "FolderInFavorites");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginFolderInFavorites(userContext, folderId, null, null);
				return client.EndFolderInFavorites(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [FolderInFavorites] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Returns Folder[] for the given user context. GetMyFavoritesForTree below has the same
		/// call shape but returns FolderForTree items.
		/// </summary>
		public virtual Folder[] GetMyFavorites(AbstractUserContext userContext)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetMyFavorites");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginGetMyFavorites(userContext, null, null);
				return client.EndGetMyFavorites(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyFavorites] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Each favorites read is a separate round trip with its own client and profiler entry, so
		/// fetching both the flat and the tree lists costs two full calls.
		/// </summary>
		public virtual FolderForTree[] GetMyFavoritesForTree(AbstractUserContext userContext)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetMyFavoritesForTree");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginGetMyFavoritesForTree(userContext, null, null);
				return client.EndGetMyFavoritesForTree(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyFavoritesForTree] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Both arrays travel with the request in a single call. This method does not inspect or
		/// validate types or filterNames before passing them to BeginGetMyFavoriteEntities.
		/// </summary>
		public virtual FavoriteReturn[] GetMyFavoriteEntities(
			AbstractUserContext userContext, 
			EntityTypeInfo[] types, 
			string[] filterNames)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetMyFavoriteEntities");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				// The five-argument Begin call carries the three contract arguments followed by
				// the null callback and state.
				System.IAsyncResult beginResult = client.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
				return client.EndGetMyFavoriteEntities(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyFavoriteEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Returns the bool from EndRecentIsEmpty unchanged. As in every method here, profiler Done
		/// and CloseWcfClient still run in finally when the call throws.
		/// </summary>
		public virtual bool RecentIsEmpty(AbstractUserContext userContext)
		{
            string apiProfilerName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "RecentIsEmpty");
			Binding bnd;
			string serviceUrl;
			IFurnitureService client;
			DateTime start;
			if ((this.Binding == null))
			{
				bnd = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bnd = this.Binding;
			}
			if ((this.Url == null))
			{
				serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
			}
			else
			{
				serviceUrl = this.Url;
			}
			client = new FurnitureServiceWCFClient(bnd, new System.ServiceModel.EndpointAddress(serviceUrl));
			start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
                ClientsProfiler.CallingApi(apiProfilerName);
				System.IAsyncResult beginResult = client.BeginRecentIsEmpty(userContext, null, null);
				return client.EndRecentIsEmpty(beginResult);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [RecentIsEmpty] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiProfilerName);
                CloseWcfClient(client);
			}
		}
	}
}
