/*
 * Wraps each operation of a remote test case service in its own short-lived WCF client: the client
 * is built for one operation, used once and torn down before the method returns. Every public
 * method runs the same steps in the same order: it registers the call name with ClientsProfiler,
 * resolves the binding and endpoint (from Url and Binding, or from ServiceClientFactory defaults),
 * starts a timer and logs, marks the call as running, and forwards its arguments unchanged. In a
 * finally block it then logs the elapsed seconds, marks the profiler call done and closes the
 * client through CloseClient. Errors are logged and rethrown unchanged. The only state shared
 * between calls is the Url and Binding pair, which is read at the start of every call, so changing
 * either affects later calls only.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TestManager.Service
{
    public partial class TestCaseServiceClient
    {
		/// <summary>
		/// Endpoint address override. While it is null, each call builds its address from
		/// ServiceClientFactory.BaseUrl with "TestCaseService" appended.
		/// </summary>
		private string url;
		/// <summary>
		/// Binding override. While it is null, each call reads ServiceClientFactory.Binding at call
		/// time, so a change to the factory's binding shows up in the next call.
		/// </summary>
		private Binding binding;

		///<summary>
		/// Gets or sets the URL for this Service.
		///</summary>
		public virtual string Url
		{
			get { return url; }
			// Stored without validation. No client is cached, so a new value applies from the next
			// call on and never to a call already running. An empty string is not null, so it
			// replaces the default and reaches EndpointAddress as it is.
			set { url = value; }
		}

		///<summary>
		/// Gets or sets the Binding for this Service.
		///</summary>
		public virtual Binding Binding
		{
			get { return binding; }
			// Read fresh at the start of every call, as Url is. Setting it back to null makes
			// later calls use the factory binding again.
			set { binding = value; }
		}

		/// <summary>
		/// Closes the per-call WCF client, aborting it if it is faulted or cannot close cleanly.
		/// </summary>
		private static void CloseClient(object client)
		{
			// For a null argument, or an object that does not implement ICommunicationObject, the
			// `as` cast yields null and nothing is closed.
			var channel = client as ICommunicationObject;
			if (channel == null)
				return;
			try
			{
				// WCF throws if Close is called on a faulted channel, so a faulted channel goes
				// straight to Abort, which drops it at once without the graceful close handshake.
				if (channel.State == CommunicationState.Faulted)
					channel.Abort();
				else
					channel.Close();
			}
			catch (Exception)
			{
				// Close can throw, for example on a timeout or a communication error. Abort then
				// frees the channel and the exception is swallowed. This matters because
				// CloseClient runs inside finally blocks, where an escaping exception would
				// replace the caller's result or the original exception.
				channel.Abort();
			}
		}

		///<summary>
		/// Returns the SessionUserContext for the given parameters.
		///</summary>
		public virtual SessionUserContext GetSessionUserContext(string userId, string password)
		{
			// Handle built from the contract name and the operation name. The same handle goes to
			// CallingApi and to Done, so the profiler can pair the start and the end of this one
			// call.
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetSessionUserContext");
			Binding currentBinding;
			// The virtual properties are read, not the backing fields, so a subclass that
			// overrides Binding or Url is honoured.
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			// A new client for every call. It is closed in the finally block below, so it never
			// outlives this method and concurrent calls never share a channel.
			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			// The timer starts after the client is constructed. The logged time therefore covers
			// the debug log, the profiler call and the remote round trip, but not building the
			// channel.
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// Only the operation name is logged; neither userId nor password appears in any of
				// this method's log lines.
				log.LogDebug( null, "[CLIENT] [GetSessionUserContext] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// The returned value is fully received before the finally block runs, so the
				// channel is closed only after the reply has been read.
				return client.GetSessionUserContext(userId, password);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [GetSessionUserContext] error calling" );
				// A bare throw keeps the original stack trace. The caller gets the same exception
				// the WCF client raised, and it has been logged exactly once here.
				throw;
			}
			finally
			{
				// Runs on success and on failure alike. Seconds are rounded to two decimal places:
				// an elapsed 1.2371 s is logged as "1.24s" and 0.004 s as "0s".
				log.LogDebug( null, "[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				// Reached even when the call threw, so the CallingApi made in the try block is
				// always matched by a Done.
				TorveNor.ClientsProfiler.Done(apiName);
				// Last step, so the end-of-call log line and the profiler record are written
				// before any slow close. Because CloseClient swallows close errors, it cannot mask
				// the result or the exception being returned.
				CloseClient(client);
			}
		}

		///<summary>
		/// Returns the PasswordCredentialsUserContext for the given parameters.
		///</summary>
		public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
		{
			// The same sequence as GetSessionUserContext; only the operation name given to the
			// profiler and the log tags differ. userId and password are not checked here.
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetPasswordUserContext");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [GetPasswordUserContext] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// The credentials are forwarded as given. An empty or null value is passed on to
				// the service rather than rejected locally.
				return client.GetPasswordUserContext(userId, password);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [GetPasswordUserContext] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// Returns the GuestUserContext for the given parameters.
		///</summary>
		public virtual GuestUserContext GetGuestUserContext()
		{
			// The operation name string is typed separately from the method name. When renaming an
			// operation, change this string together with the three log tags below so that
			// profiler and log entries keep matching.
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGuestUserContext");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [GetGuestUserContext] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// Takes no arguments, so nothing identifying a user is sent; whatever context the
				// service returns is handed back unchecked.
				return client.GetGuestUserContext();
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [GetGuestUserContext] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// Exists
		///</summary>
		public virtual System.Boolean Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			// userContext is passed through on every call from here on. This wrapper neither
			// creates nor refreshes it; callers obtain one from the user context methods above.
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "Exists");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [Exists] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// A failed call never turns into false. Transport and service errors propagate as
				// exceptions, so false always means the service itself answered false.
				return client.Exists(userContext, id);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [Exists] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [Exists] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// GetByFolderID
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
		{
			// The interface name passed to the profiler is the same for every operation; only the
			// second argument tells the calls apart.
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetByFolderID");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [GetByFolderID] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// The array is returned exactly as received, with no null or empty check added by
				// this wrapper.
				return client.GetByFolderID(userContext, folderID);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [GetByFolderID] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [GetByFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// GetByID
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetByID");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [GetByID] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// Whatever the service sends back for an unknown id reaches the caller unchanged;
				// this wrapper adds no not-found handling.
				return client.GetByID(userContext, id);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [GetByID] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [GetByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// GetAll
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			// Besides userContext, no filter or paging argument exists, so the whole result
			// arrives in one reply.
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAll");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [GetAll] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// The entire result travels in a single message, so its size is bounded by the
				// message limits of the binding resolved above.
				return client.GetAll(userContext);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [GetAll] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [GetAll] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// Save
		///</summary>
		public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
		{
			// A void operation: success is simply the absence of an exception when the method
			// returns.
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "Save");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [Save] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// The entity is serialized into the request. Changes the service makes to its own
				// copy are not written back into the caller's object.
				client.Save(userContext, entity);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [Save] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [Save] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// Delete
		///</summary>
		public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "Delete");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [Delete] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// If the service faults, the finally block still logs the end and closes the
				// client, so a failed delete leaves no open channel behind.
				client.Delete(userContext, id);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [Delete] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [Delete] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// Search
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
		{
			// The search arguments are forwarded unchanged.
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "Search");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [Search] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// matchType is sent as given; how searchFor is matched is decided by the service,
				// not here.
				return client.Search(userContext, searchFor, matchType);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [Search] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [Search] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// GetMyRecentFoldersForTree
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyRecentFoldersForTree");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [GetMyRecentFoldersForTree] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// The result depends only on userContext, as the signature carries nothing else.
				return client.GetMyRecentFoldersForTree(userContext);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [GetMyRecentFoldersForTree] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// AddFolderToFavorites
		///</summary>
		public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "AddFolderToFavorites");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [AddFolderToFavorites] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// The folder id is forwarded unchecked. A repeated add for the same folder is sent
				// again; any duplicate handling belongs to the service.
				client.AddFolderToFavorites(userContext, folderId);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [AddFolderToFavorites] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [AddFolderToFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// RemoveFolderFromFavorites
		///</summary>
		public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "RemoveFolderFromFavorites");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [RemoveFolderFromFavorites] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// This is a separate round trip from AddFolderToFavorites. Calling the two back to
				// back builds and closes two clients in turn.
				client.RemoveFolderFromFavorites(userContext, folderId);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [RemoveFolderFromFavorites] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// FolderInFavorites
		///</summary>
		public virtual System.Boolean FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "FolderInFavorites");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [FolderInFavorites] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// As with Exists, a transport or service error surfaces as an exception, never as
				// false.
				return client.FolderInFavorites(userContext, folderId);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [FolderInFavorites] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [FolderInFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// GetMyFavorites
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyFavorites");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [GetMyFavorites] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// Each call builds and tears down its own client, so fetching favorites and then
				// calling FolderInFavorites for each folder costs one round trip per folder.
				return client.GetMyFavorites(userContext);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [GetMyFavorites] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [GetMyFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// GetMyFavoritesForTree
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyFavoritesForTree");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [GetMyFavoritesForTree] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// The array element type differs from GetMyFavorites; the reply is returned
				// without any conversion.
				return client.GetMyFavoritesForTree(userContext);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [GetMyFavoritesForTree] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// GetMyFavoriteEntities
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String[] filterNames)
		{
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyFavoriteEntities");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [GetMyFavoriteEntities] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// Both arrays are forwarded unchanged. Null arrays are not replaced with empty
				// ones here, so their meaning is left to the service.
				return client.GetMyFavoriteEntities(userContext, types, filterNames);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [GetMyFavoriteEntities] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// RecentIsEmpty
		///</summary>
		public virtual System.Boolean RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "RecentIsEmpty");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [RecentIsEmpty] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// Checking this before fetching the recent folders costs a full extra client build
				// and round trip.
				return client.RecentIsEmpty(userContext);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [RecentIsEmpty] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [RecentIsEmpty] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}

		///<summary>
		/// FavoritesIsEmpty
		///</summary>
		public virtual System.Boolean FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			var apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "FavoritesIsEmpty");
			Binding currentBinding;
			if (Binding == null)
				currentBinding = TorveNor.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;

			string currentUrl;
			if (Url == null)
				currentUrl = TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				currentUrl = Url;

			var client = new Decisions.TestManager.Service.TestCaseServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug( null, "[CLIENT] [FavoritesIsEmpty] calling" );

				TorveNor.ClientsProfiler.CallingApi(apiName);
				// This is the final wrapper and follows the same order as every other one: log,
				// profiler start and remote call inside try; end log, profiler done and close in
				// finally.
				return client.FavoritesIsEmpty(userContext);
			}
			catch (Exception e)
			{
				log.LogError( null, e, "[CLIENT] [FavoritesIsEmpty] error calling" );
				throw;
			}
			finally
			{
				log.LogDebug( null, "[CLIENT] [FavoritesIsEmpty] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(apiName);
				CloseClient(client);
			}
		}
    }
}
