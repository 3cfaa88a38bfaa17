/*
 * Wraps each operation of ISignupRequestService in a blocking remote call that opens a new WCF
 * channel for that single call and closes it afterwards. Every public method follows the same
 * path: resolve the binding and address from the instance properties or, when they are null, from
 * ServiceClientFactory; build a SignupRequestServiceWCFClient; log the call and register it with
 * ClientsProfiler; forward the arguments unchanged; then, in finally, log the elapsed seconds,
 * mark the profiler entry done and release the channel through CloseClient. The Url and Binding
 * pair is the only state shared across calls, and it is read fresh on each call, so changing it
 * affects only later calls. Exceptions from the remote call are logged and rethrown unchanged.
 */
using System;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
using System.ServiceModel.Channels;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// Keeps no channel between calls, because every method builds and disposes its own proxy. The
    /// virtual members let a subclass supply its own endpoint or wrap individual operations.
    /// </summary>
    public class SignupRequestServiceClient
    {
		/// <summary>
		/// Shared by all methods. Each call writes a debug line before the remote call, an error
		/// line if the call throws, and a timing line at the end.
		/// </summary>
		private Log log = new Log("SignupRequestServiceClient");
		/// <summary>
		/// Address override. While it is null, each call uses ServiceClientFactory.BaseUrl with
		/// SignupRequestService appended.
		/// </summary>
		private string url;
		/// <summary>
		/// Binding override. While it is null, each call uses ServiceClientFactory.Binding instead.
		/// </summary>
		private Binding binding;

		/// <summary>
		/// Releases the per-call channel and keeps close failures from leaving the finally blocks
		/// that call it, where they would replace the exception raised by the service call.
		/// </summary>
		private static void CloseClient(ISignupRequestService client)
		{
			// A proxy that does not implement ICommunicationObject has no channel lifecycle to
			// end, so the method returns without doing anything.
			System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
			if (channel == null)
				return;
			try
			{
				// A faulted WCF channel throws if Close is attempted, so it is aborted instead.
				// Any other state gets a graceful Close, which can still fail, for example on a
				// timeout.
				if (channel.State == System.ServiceModel.CommunicationState.Faulted)
					channel.Abort();
				else
					channel.Close();
			}
			catch (Exception)
			{
				// Abort drops the channel at once without the close handshake, so the channel is
				// still released after Close fails, and that failure is swallowed here.
				channel.Abort();
			}
		}
	
		/// <summary>
		/// Read once at the start of every call. Null means the factory default address is used.
		/// </summary>
		public virtual string Url
		{
			get { return this.url; }
			set { this.url = value; }
		}

		/// <summary>
		/// Read once at the start of every call. Null means the factory-wide binding is used.
		/// </summary>
		public virtual Binding Binding
		{
			get { return this.binding; }
			set { this.binding = value; }
		}

		/// <summary>
		/// Asks the service for a session context for the given credentials. userId and password
		/// are sent as given, with no checks on this side.
		/// </summary>
		public virtual SessionUserContext GetSessionUserContext(string userId, string password)
		{
			// The profiler key is built from the interface name and the operation name. The same
			// string is later passed to CallingApi and Done, so the profiler can pair the start
			// and end of this call.
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetSessionUserContext");

			// These local copies feed the proxy constructor. The null tests below read the
			// properties again, and with the plain accessors both reads give the same value.
			Binding binding = this.Binding;
			string url = this.Url;

 			// An explicit Binding takes precedence over the factory binding, and Url resolves the
 			// same way. The fallback joins the strings directly with no separator, so the factory
 			// base URL must already end with one for the address to be well formed.
 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			// A new proxy is built for each call. Construction sits outside the try block, so if
			// it throws, the error is not logged here, CallingApi and Done are both skipped, and
			// CloseClient is never reached.
			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			// Taken after the proxy exists, so the logged duration covers the logging, the
			// profiler call and the remote round trip, but not channel construction.
			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetSessionUserContext] calling");
				ClientsProfiler.CallingApi(profileString);
				// Returns the service's result as received. The finally block still runs before
				// control leaves the method.
				return client.GetSessionUserContext(userId, password);
			}
			catch (Exception e)
			{
				// The exception is logged, then rethrown with a bare throw, so callers see the
				// original exception and its stack trace.
				log.Error(e, "[CLIENT] [GetSessionUserContext] error calling");
				throw;
			}
			finally
			{
				// Elapsed seconds rounded to two places; for example, 1.2345 s is logged as 1.23s.
				// This line runs on both success and failure.
				log.Debug("[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				// Closes the profiler entry even when the remote call failed, so every started
				// entry is ended.
				ClientsProfiler.Done(profileString);
				// Runs last, so timing and profiling are recorded even when the channel has to be
				// aborted.
				CloseClient(client);
			}
		}

		/// <summary>
		/// Same per-call pattern as the session variant, but asks for a password-credentials
		/// context. Only the operation name and the result type differ.
		/// </summary>
		public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetPasswordUserContext");

			Binding binding = this.Binding;
			string url = this.Url;

 			// This resolution is repeated in every method, so a change to the fallback rule must
 			// be made in each of them.
 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetPasswordUserContext] calling");
				ClientsProfiler.CallingApi(profileString);
				// Both credentials go straight to the proxy. Any fault the service raises comes
				// back here as an exception and reaches the catch below.
				return client.GetPasswordUserContext(userId, password);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// The only operation that sends no arguments at all, neither credentials nor a user
		/// context. Channel handling is unchanged.
		/// </summary>
		public virtual GuestUserContext GetGuestUserContext()
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetGuestUserContext");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetGuestUserContext] calling");
				ClientsProfiler.CallingApi(profileString);
				// The guest context is returned exactly as the proxy produced it.
				return client.GetGuestUserContext();
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Returns the service's boolean as is. A transport or service failure surfaces as an
		/// exception rather than as false, because the catch rethrows.
		/// </summary>
		public virtual bool Exists(AbstractUserContext userContext, string id)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Exists");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [Exists] calling");
				ClientsProfiler.CallingApi(profileString);
				// The context and ID are forwarded unchanged. The result is decided entirely by
				// the service.
				return client.Exists(userContext, id);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [Exists] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Exists] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Forwards the folder ID unchanged and returns the array the proxy produced, with no
		/// filtering on this side.
		/// </summary>
		public virtual SignupRequest[] GetByFolderID(AbstractUserContext userContext, string folderID)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByFolderID");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetByFolderID] calling");
				ClientsProfiler.CallingApi(profileString);
				// The caller receives this array directly after the channel is closed in finally.
				return client.GetByFolderID(userContext, folderID);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetByFolderID] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Looks up one request by ID. What comes back for an unknown ID is decided by the service,
		/// not here.
		/// </summary>
		public virtual SignupRequest GetByID(AbstractUserContext userContext, string id)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByID");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetByID] calling");
				ClientsProfiler.CallingApi(profileString);
				return client.GetByID(userContext, id);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetByID] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Takes only the user context. The whole result comes back in one reply, so its size is
		/// bounded by the receive limits of whichever binding was resolved above.
		/// </summary>
		public virtual SignupRequest[] GetAll(AbstractUserContext userContext)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetAll");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetAll] calling");
				ClientsProfiler.CallingApi(profileString);
				// All records are returned in one array, with no paging on this side.
				return client.GetAll(userContext);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetAll] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAll] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A void operation, so success is signalled only by the absence of an exception.
		/// </summary>
		public virtual void Save(AbstractUserContext userContext, SignupRequest entity)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Save");

 			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [Save] calling");
				ClientsProfiler.CallingApi(profileString);
				// No value is returned. Once this line completes, the finally block still logs
				// timing and closes the channel.
				client.Save(userContext, entity);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [Save] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Save] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends the ID and returns nothing. Whether an unknown ID is an error is up to the
		/// service, and any fault it raises is logged and rethrown here.
		/// </summary>
		public virtual void Delete(AbstractUserContext userContext, string id)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Delete");

 			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [Delete] calling");
				ClientsProfiler.CallingApi(profileString);
				// Errors from the delete propagate to the caller after logging, with the channel
				// released either way.
				client.Delete(userContext, id);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [Delete] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Delete] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Passes the search text and match type through unchanged. How the match type is applied
		/// is handled by the service.
		/// </summary>
		public virtual SignupRequest[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Search");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [Search] calling");
				ClientsProfiler.CallingApi(profileString);
				// The matching array is returned as received from the proxy.
				return client.Search(userContext, searchFor, matchType);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [Search] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Search] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends the request together with the applications array and returns the string the
		/// service produces.
		/// </summary>
		public virtual string CreateSignupRequest(AbstractUserContext userContext, SignupRequest request, String[] applications)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateSignupRequest");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [CreateSignupRequest] calling");
				ClientsProfiler.CallingApi(profileString);
				// The three arguments are forwarded in their declared order, and the returned
				// string is passed straight back to the caller.
				return client.CreateSignupRequest(userContext, request, applications);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [CreateSignupRequest] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CreateSignupRequest] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Fetches one request by its request ID, using the same single-use channel pattern.
		/// </summary>
		public virtual SignupRequest GetSignupRequest(AbstractUserContext userContext, string requestId)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetSignupRequest");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetSignupRequest] calling");
				ClientsProfiler.CallingApi(profileString);
				return client.GetSignupRequest(userContext, requestId);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetSignupRequest] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetSignupRequest] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Looks up a single request by company name. The name is sent exactly as given, with no
		/// trimming or case change here.
		/// </summary>
		public virtual SignupRequest GetByCompanyName(AbstractUserContext userContext, string companyName)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByCompanyName");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetByCompanyName] calling");
				ClientsProfiler.CallingApi(profileString);
				return client.GetByCompanyName(userContext, companyName);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetByCompanyName] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByCompanyName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// The answer comes back as a plain bool. A failed call throws instead, so callers cannot
		/// mistake a broken connection for a negative answer.
		/// </summary>
		public virtual bool CanCreateCompany(AbstractUserContext userContext, string companyName)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CanCreateCompany");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [CanCreateCompany] calling");
				ClientsProfiler.CallingApi(profileString);
				return client.CanCreateCompany(userContext, companyName);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [CanCreateCompany] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CanCreateCompany] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Looks up a single request by email address, sent unchanged to the service.
		/// </summary>
		public virtual SignupRequest GetByEmailAddress(AbstractUserContext userContext, string emailAddress)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByEmailAddress");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetByEmailAddress] calling");
				ClientsProfiler.CallingApi(profileString);
				return client.GetByEmailAddress(userContext, emailAddress);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetByEmailAddress] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByEmailAddress] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// The eligibility check for an email address is done by the service. This method only
		/// relays its boolean or its exception.
		/// </summary>
		public virtual bool CanCreateAccount(AbstractUserContext userContext, string emailAddress)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CanCreateAccount");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [CanCreateAccount] calling");
				ClientsProfiler.CallingApi(profileString);
				return client.CanCreateAccount(userContext, emailAddress);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [CanCreateAccount] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CanCreateAccount] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Looks up a single request by instance name.
		/// </summary>
		public virtual SignupRequest GetByInstanceName(AbstractUserContext userContext, string instanceName)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByInstanceName");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetByInstanceName] calling");
				ClientsProfiler.CallingApi(profileString);
				return client.GetByInstanceName(userContext, instanceName);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetByInstanceName] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByInstanceName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Looks up a single request by instance database name, passed through as dbName.
		/// </summary>
		public virtual SignupRequest GetByInstanceDatabaseName(AbstractUserContext userContext, string dbName)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByInstanceDatabaseName");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetByInstanceDatabaseName] calling");
				ClientsProfiler.CallingApi(profileString);
				return client.GetByInstanceDatabaseName(userContext, dbName);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetByInstanceDatabaseName] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByInstanceDatabaseName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends three strings besides the context: instance name, database name and server name,
		/// in that order.
		/// </summary>
		public virtual bool CanCreateInstance(AbstractUserContext userContext, string instanceName, string dbName, string dbServerName)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CanCreateInstance");

			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [CanCreateInstance] calling");
				ClientsProfiler.CallingApi(profileString);
				// Argument order here must match the interface signature, because all three
				// parameters are strings and a swap would still compile.
				return client.CanCreateInstance(userContext, instanceName, dbName, dbServerName);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [CanCreateInstance] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CanCreateInstance] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Void call that sends the request ID and the availability flag. There is no confirmation
		/// beyond the call finishing without an exception.
		/// </summary>
		public virtual void SetSignupRequestAvailability(AbstractUserContext userContext, string requestId, bool isAvailable)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "SetSignupRequestAvailability");

 			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [SetSignupRequestAvailability] calling");
				ClientsProfiler.CallingApi(profileString);
				// Both values go to the service unchanged, and the outcome is known only by
				// whether this line throws.
				client.SetSignupRequestAvailability(userContext, requestId, isAvailable);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [SetSignupRequestAvailability] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SetSignupRequestAvailability] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends the whole request object to the service and returns nothing.
		/// </summary>
		public virtual void CreateAssignmentForRequest(AbstractUserContext userContext, SignupRequest request)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateAssignmentForRequest");

 			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [CreateAssignmentForRequest] calling");
				ClientsProfiler.CallingApi(profileString);
				// Any service fault here is logged under this operation's name before being
				// rethrown.
				client.CreateAssignmentForRequest(userContext, request);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [CreateAssignmentForRequest] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CreateAssignmentForRequest] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Same pattern as CreateAssignmentForRequest, calling the expired-request operation.
		/// </summary>
		public virtual void CreateAssignmentWhenRequestExpired(AbstractUserContext userContext, SignupRequest request)
		{
			string profileString = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateAssignmentWhenRequestExpired");

 			Binding binding = this.Binding;
			string url = this.Url;

 			if (Binding == null) binding = ServiceClientFactory.Binding;
 			if (Url == null) url = ServiceClientFactory.BaseUrl + "SignupRequestService";

			ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			DateTime start = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [CreateAssignmentWhenRequestExpired] calling");
				ClientsProfiler.CallingApi(profileString);
				// Sends the request unchanged, and nothing is returned.
				client.CreateAssignmentWhenRequestExpired(userContext, request);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [CreateAssignmentWhenRequestExpired] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CreateAssignmentWhenRequestExpired] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profileString);
				// The channel is released last here as well, after the timing line and the
				// profiler entry are closed.
				CloseClient(client);
			}
		}

      }
}
