/*
 * Wraps each operation of the register-user service contract in a short-lived WCF proxy, adding
 * logging and profiling around every call. Each public method registers the call with the profiler
 * and builds a proxy from the configured or default binding and address. It then logs and marks
 * the call as started, forwards its arguments unchanged and returns the service's result. In a
 * finally block it logs the elapsed time, closes or aborts the proxy and marks the profiled call
 * done. Url and Binding are read on every call, so setting them affects only later calls.
 */
namespace Decisions.ApplicationStore.Service.RegisterUserService {
	public class RegisterUserServiceClient {

		/// <summary>
		/// Contract name passed to the profiler with each operation name, so profiled calls are
		/// grouped under this service.
		/// </summary>
		private const string ContractName = "Decisions.ApplicationStore.Service.RegisterUserService.IRegisterUserService";

		/// <summary>
		/// Null until set; null means CreateClient uses the shared factory's base URL instead.
		/// </summary>
		private string url;

		/// <summary>
		/// Null until set; null means CreateClient uses the shared factory's default binding.
		/// </summary>
		private System.ServiceModel.Channels.Binding binding;

		private TorveNor.Log log = new TorveNor.Log("RegisterUserServiceClient");
		public virtual string Url {
			get {
				return url;
			}
			set {
				url = value;
			}
		}

		public virtual System.ServiceModel.Channels.Binding Binding {
			get {
				return binding;
			}
			set {
				binding = value;
			}
		}

		/// <summary>
		/// Each property falls back to the factory value on its own, so a custom Url can be paired
		/// with the default binding. The default address is the factory base URL with
		/// "RegisterUserService" appended directly, with no separator added, so the base URL must
		/// already end with the separator the endpoint needs.
		/// </summary>
		private IRegisterUserService CreateClient() {
			System.ServiceModel.Channels.Binding activeBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
			string address = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "RegisterUserService";
			// The proxy is created per call and closed by the calling method once the call ends.
			return new RegisterUserServiceWCFClient(activeBinding, new System.ServiceModel.EndpointAddress(address));
		}

		/// <summary>
		/// A proxy that does not implement ICommunicationObject is left alone. A faulted channel
		/// cannot be closed gracefully, so it is aborted. Close itself can throw a communication or
		/// timeout error; aborting then still releases the channel without raising that error.
		/// </summary>
		private void CloseClient(IRegisterUserService client) {
			System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
			if (channel == null) {
				return;
			}
			try {
				if (channel.State == System.ServiceModel.CommunicationState.Faulted) {
					channel.Abort();
				} else {
					channel.Close();
				}
			} catch (System.ServiceModel.CommunicationException) {
				channel.Abort();
			} catch (System.TimeoutException) {
				channel.Abort();
			}
		}

		/// <summary>
		/// Elapsed time uses local DateTime.Now and is rounded to two decimals, so a call taking
		/// 1.236 seconds is logged as "1.24s".
		/// </summary>
		private void LogEnd(string methodName, System.DateTime start) {
			log.LogDebug(null, "[CLIENT] [" + methodName + "] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s", new object[0]);
		}

		/// <summary>
		/// Sets the pattern every public method here follows. The proxy is built before the try
		/// block, so a failure in CreateClient is neither logged nor profiled as done.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall(ContractName, "GetSessionUserContext");
			IRegisterUserService client = CreateClient();
			// The start time is taken after proxy creation, so the logged duration covers the
			// remote call and the cleanup logging, not proxy construction.
			System.DateTime start = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				return client.GetSessionUserContext(userId, password);
			} catch (System.Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
				throw;
			} finally {
				// This runs on both success and failure: the duration is logged first, then the
				// proxy is released, and the profiler is told the call is done last.
				LogEnd("GetSessionUserContext", start);
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(apiCall);
			}
		}

		public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall(ContractName, "GetPasswordUserContext");
			IRegisterUserService client = CreateClient();
			System.DateTime start = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				return client.GetPasswordUserContext(userId, password);
			} catch (System.Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			} finally {
				LogEnd("GetPasswordUserContext", start);
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(apiCall);
			}
		}

		public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall(ContractName, "GetGuestUserContext");
			IRegisterUserService client = CreateClient();
			System.DateTime start = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				return client.GetGuestUserContext();
			} catch (System.Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			} finally {
				LogEnd("GetGuestUserContext", start);
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(apiCall);
			}
		}

		/// <summary>
		/// Returns the service's string unchanged; this client does not inspect or validate it.
		/// </summary>
		public virtual string SendGuidToEmail(string email) {
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall(ContractName, "SendGuidToEmail");
			IRegisterUserService client = CreateClient();
			System.DateTime start = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [SendGuidToEmail] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				return client.SendGuidToEmail(email);
			} catch (System.Exception ex) {
				log.LogError(null, ex, "[CLIENT] [SendGuidToEmail] error calling");
				throw;
			} finally {
				LogEnd("SendGuidToEmail", start);
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(apiCall);
			}
		}

		/// <summary>
		/// Returns nothing, so the caller learns of a failure only through the rethrown exception.
		/// </summary>
		public virtual void CreateAccount(string email, string password) {
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall(ContractName, "CreateAccount");
			IRegisterUserService client = CreateClient();
			System.DateTime start = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [CreateAccount] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				client.CreateAccount(email, password);
			} catch (System.Exception ex) {
				log.LogError(null, ex, "[CLIENT] [CreateAccount] error calling");
				throw;
			} finally {
				LogEnd("CreateAccount", start);
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(apiCall);
			}
		}

		/// <summary>
		/// The boolean comes straight from the service, with no caching between calls.
		/// </summary>
		public virtual bool AccountExists(string email) {
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall(ContractName, "AccountExists");
			IRegisterUserService client = CreateClient();
			System.DateTime start = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [AccountExists] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				return client.AccountExists(email);
			} catch (System.Exception ex) {
				log.LogError(null, ex, "[CLIENT] [AccountExists] error calling");
				throw;
			} finally {
				LogEnd("AccountExists", start);
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(apiCall);
			}
		}

		public virtual void NotifySuccessfulInstallation(string username) {
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall(ContractName, "NotifySuccessfulInstallation");
			IRegisterUserService client = CreateClient();
			System.DateTime start = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [NotifySuccessfulInstallation] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				client.NotifySuccessfulInstallation(username);
			} catch (System.Exception ex) {
				log.LogError(null, ex, "[CLIENT] [NotifySuccessfulInstallation] error calling");
				throw;
			} finally {
				LogEnd("NotifySuccessfulInstallation", start);
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(apiCall);
			}
		}

		/// <summary>
		/// The byte array is passed through as-is in a single request, so its full size travels in
		/// one message under the active binding's limits.
		/// </summary>
		public virtual void NotifyUnsuccessfulInstallation(string username, byte[] zippedLogFiles) {
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall(ContractName, "NotifyUnsuccessfulInstallation");
			IRegisterUserService client = CreateClient();
			System.DateTime start = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [NotifyUnsuccessfulInstallation] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				client.NotifyUnsuccessfulInstallation(username, zippedLogFiles);
			} catch (System.Exception ex) {
				log.LogError(null, ex, "[CLIENT] [NotifyUnsuccessfulInstallation] error calling");
				throw;
			} finally {
				LogEnd("NotifyUnsuccessfulInstallation", start);
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(apiCall);
			}
		}
	}
}
