/*
 * Wraps each operation of IRegisterUserService in a blocking call. Every public method picks a
 * binding and endpoint address, taking the instance's Binding and Url when they are set and
 * TorveNor.SL.ServiceClientFactory defaults when they are null. It then builds a fresh
 * RegisterUserServiceWCFClient for that one call. The call passes the IAsyncResult from the Begin
 * method straight to the matching End method, which waits for the reply. Each call is framed by
 * ClientsProfiler CreateApiCall, CallingApi and Done, plus debug and error logging with elapsed
 * time, and CloseClient shuts the channel in the finally block.
 */
namespace Torsanix.ApplicationStore.Service.RegisterUserService
{
	/// <summary>
	/// An instance holds only two optional overrides and a logger, never an open channel. Changing
	/// Url or Binding therefore affects only calls made after the change.
	/// </summary>
	public class RegisterUserServiceClient
	{
		/// <summary>
		/// One logger per instance, named after the class; every method writes its start, error and
		/// end lines through it with null as the first argument.
		/// </summary>
		private TorveNor.Log log = new TorveNor.Log("RegisterUserServiceClient");
		/// <summary>
		/// Null means the address is built from ServiceClientFactory.BaseUrl at call time; a
		/// non-null value is used unchanged as the full endpoint address.
		/// </summary>
		private string url;
		/// <summary>
		/// Null means ServiceClientFactory.Binding is read at call time, so later changes to the
		/// factory default still reach clients that never set this.
		/// </summary>
		private System.ServiceModel.Channels.Binding binding;
		/// <summary>
		/// Read anew by every method rather than cached, so assigning it between calls redirects
		/// later calls without creating a new client object.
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
		/// Read anew by every method; assigning null returns later calls to the factory's binding.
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
		/// Forwards userId and password unchanged and returns whatever the service's End call
		/// yields; any failure is logged and rethrown to the caller.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
		{
			// The id returned here links the CallingApi and Done calls below to this one
			// operation.
			string _issueProfiling__callId = TorveNor.ClientsProfiler.CreateApiCall("Torsanix.ApplicationStore.Service.RegisterUserService.IRegisterUserService", "GetSessionUserContext");
			System.ServiceModel.Channels.Binding _binding;
			// Binding and address are resolved on every call, so each call sees the current
			// property and factory values.
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				// No separator is inserted, so the base must already end with the path separator;
				// a base ending in a slash yields that base followed by RegisterUserService.
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RegisterUserService");
			}
			else
			{
				_url = this.Url;
			}
			// Built before the try block, so an exception from the address or client constructor
			// propagates without the error log, the Done call or CloseClient.
			IRegisterUserService _svc = new RegisterUserServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			// Local clock start time; the finally block subtracts it to report how long the call
			// took, whether it succeeded or failed.
			System.DateTime _start = System.DateTime.Now;
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(_issueProfiling__callId);
				// Null callback and state mean nothing else is notified; calling End at once makes
				// the asynchronous contract behave synchronously.
				return _svc.EndGetSessionUserContext(_svc.BeginGetSessionUserContext(userId, password, null, null));
			}
			catch (System.Exception _error)
			{
				// A bare throw keeps the original exception and its stack trace after the error is
				// logged.
				this.log.LogError(null, _error, "[CLIENT] [GetSessionUserContext] error calling");
				throw;
			}
			finally
			{
				// Elapsed time is rounded to two decimals, so a call that took 1.2345 seconds is
				// logged as 1.23s.
				this.log.LogDebug(null, ("[CLIENT] [GetSessionUserContext] [END] : " + (System.Math.Round((System.DateTime.Now - _start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_issueProfiling__callId);
				// Closing comes last, after logging and profiling, and runs on both the return
				// path and the exception path.
				CloseClient(_svc);
			}
		}
		/// <summary>
		/// Same pattern as GetSessionUserContext, but it calls the password-credentials operation
		/// and returns its context type.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
		{
			string _issueProfiling__callId = TorveNor.ClientsProfiler.CreateApiCall("Torsanix.ApplicationStore.Service.RegisterUserService.IRegisterUserService", "GetPasswordUserContext");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RegisterUserService");
			}
			else
			{
				_url = this.Url;
			}
			IRegisterUserService _svc = new RegisterUserServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime _start = System.DateTime.Now;
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(_issueProfiling__callId);
				return _svc.EndGetPasswordUserContext(_svc.BeginGetPasswordUserContext(userId, password, null, null));
			}
			catch (System.Exception _error)
			{
				this.log.LogError(null, _error, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [GetPasswordUserContext] [END] : " + (System.Math.Round((System.DateTime.Now - _start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_issueProfiling__callId);
				CloseClient(_svc);
			}
		}
		/// <summary>
		/// Takes no arguments, so only the null callback and state are passed to the Begin call.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
		{
			string _issueProfiling__callId = TorveNor.ClientsProfiler.CreateApiCall("Torsanix.ApplicationStore.Service.RegisterUserService.IRegisterUserService", "GetGuestUserContext");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RegisterUserService");
			}
			else
			{
				_url = this.Url;
			}
			IRegisterUserService _svc = new RegisterUserServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime _start = System.DateTime.Now;
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(_issueProfiling__callId);
				// The returned guest context is handed back as is; the finally block still closes
				// the channel after the value is produced.
				return _svc.EndGetGuestUserContext(_svc.BeginGetGuestUserContext(null, null));
			}
			catch (System.Exception _error)
			{
				this.log.LogError(null, _error, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [GetGuestUserContext] [END] : " + (System.Math.Round((System.DateTime.Now - _start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_issueProfiling__callId);
				CloseClient(_svc);
			}
		}
		/// <summary>
		/// Returns the string produced by the service for the given email; the email is passed
		/// through without checks.
		/// </summary>
		public virtual string SendGuidToEmail(string email)
		{
			string _issueProfiling__callId = TorveNor.ClientsProfiler.CreateApiCall("Torsanix.ApplicationStore.Service.RegisterUserService.IRegisterUserService", "SendGuidToEmail");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RegisterUserService");
			}
			else
			{
				_url = this.Url;
			}
			IRegisterUserService _svc = new RegisterUserServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime _start = System.DateTime.Now;
			try
			{
				this.log.LogDebug(null, "[CLIENT] [SendGuidToEmail] calling");
				TorveNor.ClientsProfiler.CallingApi(_issueProfiling__callId);
				// Whatever string the End call returns, null included, goes straight back to the
				// caller.
				return _svc.EndSendGuidToEmail(_svc.BeginSendGuidToEmail(email, null, null));
			}
			catch (System.Exception _error)
			{
				this.log.LogError(null, _error, "[CLIENT] [SendGuidToEmail] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [SendGuidToEmail] [END] : " + (System.Math.Round((System.DateTime.Now - _start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_issueProfiling__callId);
				CloseClient(_svc);
			}
		}
		/// <summary>
		/// A void operation: success means End completed without throwing, and there is no result
		/// to check.
		/// </summary>
		public virtual void CreateAccount(string email, string password)
		{
			string _issueProfiling__callId = TorveNor.ClientsProfiler.CreateApiCall("Torsanix.ApplicationStore.Service.RegisterUserService.IRegisterUserService", "CreateAccount");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RegisterUserService");
			}
			else
			{
				_url = this.Url;
			}
			IRegisterUserService _svc = new RegisterUserServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime _start = System.DateTime.Now;
			try
			{
				this.log.LogDebug(null, "[CLIENT] [CreateAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(_issueProfiling__callId);
				_svc.EndCreateAccount(_svc.BeginCreateAccount(email, password, null, null));
				// Returning from inside the try still runs the finally block, so timing, Done and
				// CloseClient happen on success too.
				return;
			}
			catch (System.Exception _error)
			{
				this.log.LogError(null, _error, "[CLIENT] [CreateAccount] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [CreateAccount] [END] : " + (System.Math.Round((System.DateTime.Now - _start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_issueProfiling__callId);
				CloseClient(_svc);
			}
		}
		/// <summary>
		/// The boolean comes directly from the service; a transport or service failure surfaces as
		/// a rethrown exception, not as false.
		/// </summary>
		public virtual bool AccountExists(string email)
		{
			string _issueProfiling__callId = TorveNor.ClientsProfiler.CreateApiCall("Torsanix.ApplicationStore.Service.RegisterUserService.IRegisterUserService", "AccountExists");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RegisterUserService");
			}
			else
			{
				_url = this.Url;
			}
			IRegisterUserService _svc = new RegisterUserServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime _start = System.DateTime.Now;
			try
			{
				this.log.LogDebug(null, "[CLIENT] [AccountExists] calling");
				TorveNor.ClientsProfiler.CallingApi(_issueProfiling__callId);
				return _svc.EndAccountExists(_svc.BeginAccountExists(email, null, null));
			}
			catch (System.Exception _error)
			{
				this.log.LogError(null, _error, "[CLIENT] [AccountExists] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [AccountExists] [END] : " + (System.Math.Round((System.DateTime.Now - _start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_issueProfiling__callId);
				CloseClient(_svc);
			}
		}
		/// <summary>
		/// A void operation that sends only the username; success is signalled by End returning
		/// without an exception.
		/// </summary>
		public virtual void NotifySuccessfulInstallation(string username)
		{
			string _issueProfiling__callId = TorveNor.ClientsProfiler.CreateApiCall("Torsanix.ApplicationStore.Service.RegisterUserService.IRegisterUserService", "NotifySuccessfulInstallation");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RegisterUserService");
			}
			else
			{
				_url = this.Url;
			}
			IRegisterUserService _svc = new RegisterUserServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime _start = System.DateTime.Now;
			try
			{
				this.log.LogDebug(null, "[CLIENT] [NotifySuccessfulInstallation] calling");
				TorveNor.ClientsProfiler.CallingApi(_issueProfiling__callId);
				_svc.EndNotifySuccessfulInstallation(_svc.BeginNotifySuccessfulInstallation(username, null, null));
				return;
			}
			catch (System.Exception _error)
			{
				this.log.LogError(null, _error, "[CLIENT] [NotifySuccessfulInstallation] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [NotifySuccessfulInstallation] [END] : " + (System.Math.Round((System.DateTime.Now - _start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_issueProfiling__callId);
				CloseClient(_svc);
			}
		}
		/// <summary>
		/// The byte array is passed to the service as received, with no size or null check in this
		/// client.
		/// </summary>
		public virtual void NotifyUnsuccessfulInstallation(string username, byte[] zippedLogFiles)
		{
			string _issueProfiling__callId = TorveNor.ClientsProfiler.CreateApiCall("Torsanix.ApplicationStore.Service.RegisterUserService.IRegisterUserService", "NotifyUnsuccessfulInstallation");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RegisterUserService");
			}
			else
			{
				_url = this.Url;
			}
			IRegisterUserService _svc = new RegisterUserServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime _start = System.DateTime.Now;
			try
			{
				this.log.LogDebug(null, "[CLIENT] [NotifyUnsuccessfulInstallation] calling");
				TorveNor.ClientsProfiler.CallingApi(_issueProfiling__callId);
				_svc.EndNotifyUnsuccessfulInstallation(_svc.BeginNotifyUnsuccessfulInstallation(username, zippedLogFiles, null, null));
				return;
			}
			catch (System.Exception _error)
			{
				this.log.LogError(null, _error, "[CLIENT] [NotifyUnsuccessfulInstallation] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [NotifyUnsuccessfulInstallation] [END] : " + (System.Math.Round((System.DateTime.Now - _start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_issueProfiling__callId);
				CloseClient(_svc);
			}
		}
		/// <summary>
		/// Static because it uses only the channel handed to it; each public method calls it once,
		/// from its finally block.
		/// </summary>
		private static void CloseClient(IRegisterUserService svc)
		{
			// If the client object does not implement ICommunicationObject there is nothing to
			// close, and the method returns quietly.
			System.ServiceModel.ICommunicationObject _channel = svc as System.ServiceModel.ICommunicationObject;
			if ((_channel == null))
			{
				return;
			}
			try
			{
				// A faulted channel cannot be closed gracefully; WCF raises an exception on Close
				// in that state, so it is aborted instead.
				if ((_channel.State == System.ServiceModel.CommunicationState.Faulted))
				{
					_channel.Abort();
				}
				else
				{
					_channel.Close();
				}
			}
			catch (System.Exception)
			{
				// Close can throw, for example on timeout or a communication error. Aborting here
				// keeps that exception from escaping the caller's finally block, where it would
				// replace the result or the original exception.
				_channel.Abort();
			}
		}
	}
}
