/*
 * Wraps each operation of the remote payment service in a blocking call. Every public method
 * creates its own WCF proxy, runs the operation through its Begin/End pair, and closes the proxy
 * before returning. The endpoint comes from the Url and Binding properties when they are set, and
 * otherwise from ServiceClientFactory's shared BaseUrl and Binding. It is resolved afresh on each
 * call. Around each remote call the method registers a profiler entry and logs a debug line. It
 * logs and rethrows any failure, and in a finally block it logs elapsed seconds, marks the
 * profiler entry done and calls CloseProxy. No proxy survives a call; the only state the methods
 * share is the log and the two endpoint properties.
 */
using TorveNor;
using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// Every member is virtual, so a subclass can replace single operations or the endpoint
    /// properties. Between calls an instance keeps nothing but its log and endpoint settings.
    /// </summary>
    public class PaymentServiceClient 
    {
        /// <summary>
        /// One logger per client instance, named after the class. Every method writes its debug and
        /// error lines through it, tagged with [CLIENT] and the operation name.
        /// </summary>
        private Log log = new Log("PaymentServiceClient");

        /// <summary>
        /// Null by default, which means each call builds the address from
        /// ServiceClientFactory.BaseUrl plus PaymentService. A non-null value is used verbatim as
        /// the full endpoint address.
        /// </summary>
        private string url = null;
		/// <summary>
		/// Read at the start of every call, so a change takes effect on the next call and never
		/// touches a proxy already in use.
		/// </summary>
		public virtual string Url
		{
			get { return url; }
			set { url = value; }
		}
		/// <summary>
		/// Null by default, in which case the shared ServiceClientFactory.Binding is used. Setting
		/// it gives this client its own transport settings.
		/// </summary>
		private Binding binding = null;
		/// <summary>
		/// Like Url, this is read once per call, when the proxy is created.
		/// </summary>
		public virtual Binding Binding
		{
			get { return binding; }
			set { binding = value; }
		}

		/// <summary>
		/// Closes the per-call proxy, or aborts it when it is faulted or closing fails.
		/// </summary>
		private static void CloseProxy(IPaymentService proxy)
		{
			// A proxy that is not a communication object has nothing to close, so it is skipped.
			ICommunicationObject channel = proxy as ICommunicationObject;
			if (channel == null) return;
			try
			{
				// A faulted channel cannot be closed gracefully, because Close would throw on it.
				// It is aborted straight away to release its resources.
				if (channel.State == CommunicationState.Faulted) channel.Abort();
				else channel.Close();
			}
			catch (Exception)
			{
				// Close can fail, for example on a timeout or a communication error. Aborting then
				// tears the channel down, and swallowing the exception keeps it from replacing the
				// result or exception of the operation that ran in the caller's try block.
				channel.Abort();
			}
		}

		/// <summary>
		/// Asks the service for a session user context for the given credentials and returns
		/// whatever the service sends back.
		/// </summary>
		public virtual SessionUserContext GetSessionUserContext(string userId, string password)
        {
            // Registers the call with the profiler under the interface and operation names. The
            // returned name is the handle later passed to CallingApi and Done.
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"GetSessionUserContext");
            // Falls back to the shared binding when this instance has none of its own.
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // BaseUrl is concatenated without adding a separator, so a base ending in a slash is
            // followed directly by PaymentService.
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            // A fresh proxy is made for each call. It is created before the try, so a bad address
            // or binding failure propagates without the error log, the timing line or the profiler
            // Done call.
            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            // Local wall-clock start time, used only for the elapsed-time log line.
            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [GetSessionUserContext] calling");
                // Marks the profiler entry as in progress just before the remote call starts.
                ClientsProfiler.CallingApi(profilerName);
                // The asynchronous pair is used synchronously. No callback or state is given, and
                // the End call below blocks until the reply arrives or the call fails.
                IAsyncResult result = proxy.BeginGetSessionUserContext( userId, password, null, null);
                // End rethrows here any fault or communication error from the service, which sends
                // control to the catch block.
                return proxy.EndGetSessionUserContext(result);
            }
            catch (Exception e) 
            {
                // The exception is logged with the operation name before being passed up, so each
                // failure appears at error level in this client's log.
                log.LogError(e, "[CLIENT] [GetSessionUserContext] error calling");
                // A bare throw keeps the original exception and stack trace for the caller, and
                // the finally block still runs.
                throw;
            }
			finally
            {
                // Elapsed time is rounded to two decimals. For example, a start at 12.000 s and an
                // end at 13.456 s gives TotalSeconds 1.456, logged as 1.46s. Time spent closing
                // the proxy is not included, since that happens afterwards.
                log.LogDebug("[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                // Runs on success and on failure alike, so every profiler entry that reached the
                // try is closed.
                ClientsProfiler.Done(profilerName);
                // Runs last, after the result or exception has been produced, so closing or
                // aborting cannot change what the caller sees.
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Same call pattern as GetSessionUserContext, but returns a password-credentials context
		/// for the given user id and password.
		/// </summary>
		public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"GetPasswordUserContext");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [GetPasswordUserContext] calling");
                ClientsProfiler.CallingApi(profilerName);
                // Both credentials go to the service as given, with no check for null or empty
                // values on this side.
                IAsyncResult result = proxy.BeginGetPasswordUserContext( userId, password, null, null);
                return proxy.EndGetPasswordUserContext(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Needs no input, yet each call still opens and closes its own proxy.
		/// </summary>
		public virtual GuestUserContext GetGuestUserContext()
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"GetGuestUserContext");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [GetGuestUserContext] calling");
                ClientsProfiler.CallingApi(profilerName);
                // Only the callback and state arguments are passed, both null, since this
                // operation takes no parameters.
                IAsyncResult result = proxy.BeginGetGuestUserContext( null, null);
                return proxy.EndGetGuestUserContext(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Returns the service's answer on whether an item with the given id exists for this user
		/// context.
		/// </summary>
		public virtual bool Exists(AbstractUserContext userContext, string id)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"Exists");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [Exists] calling");
                ClientsProfiler.CallingApi(profilerName);
                IAsyncResult result = proxy.BeginExists( userContext, id, null, null);
                // The bool comes straight from the service. A failure surfaces as an exception,
                // never as false.
                return proxy.EndExists(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [Exists] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [Exists] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Returns the array the service sends for the folder. This client does not replace a null
		/// reply with an empty array.
		/// </summary>
		public virtual Payment[] GetByFolderID(AbstractUserContext userContext, string folderID)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"GetByFolderID");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [GetByFolderID] calling");
                ClientsProfiler.CallingApi(profilerName);
                IAsyncResult result = proxy.BeginGetByFolderID( userContext, folderID, null, null);
                return proxy.EndGetByFolderID(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Fetches one item by id. What comes back for an unknown id is decided by the service.
		/// </summary>
		public virtual Payment GetByID(AbstractUserContext userContext, string id)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"GetByID");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [GetByID] calling");
                ClientsProfiler.CallingApi(profilerName);
                IAsyncResult result = proxy.BeginGetByID( userContext, id, null, null);
                return proxy.EndGetByID(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [GetByID] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [GetByID] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Fetches every payment the service returns for the user context, in one reply.
		/// </summary>
		public virtual Payment[] GetAll(AbstractUserContext userContext)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"GetAll");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [GetAll] calling");
                ClientsProfiler.CallingApi(profilerName);
                // GetAll takes only the user context, plus the null callback and state.
                IAsyncResult result = proxy.BeginGetAll( userContext, null, null);
                return proxy.EndGetAll(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [GetAll] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [GetAll] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Sends the entity to be stored and returns nothing, so success means only that EndSave
		/// completed without throwing.
		/// </summary>
		public virtual void Save(AbstractUserContext userContext, Payment entity)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"Save");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [Save] calling");
                ClientsProfiler.CallingApi(profilerName);
                IAsyncResult result = proxy.BeginSave( userContext, entity, null, null);
                // EndSave must be called even though there is no result, since it is where the
                // call waits and where service errors surface.
                proxy.EndSave(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [Save] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [Save] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Removes the item with the given id. As with Save, completing without an exception is the
		/// only sign of success.
		/// </summary>
		public virtual void Delete(AbstractUserContext userContext, string id)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"Delete");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [Delete] calling");
                ClientsProfiler.CallingApi(profilerName);
                IAsyncResult result = proxy.BeginDelete( userContext, id, null, null);
                proxy.EndDelete(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [Delete] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [Delete] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Passes the search text and match type through unchanged. How they are matched is decided
		/// by the service.
		/// </summary>
		public virtual Payment[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"Search");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [Search] calling");
                ClientsProfiler.CallingApi(profilerName);
                // The match type travels with the text in a single request, and the whole result
                // set returns as one array.
                IAsyncResult result = proxy.BeginSearch( userContext, searchFor, matchType, null, null);
                return proxy.EndSearch(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [Search] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [Search] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Sends a payment to the service through the AddPayment operation and returns no result.
		/// </summary>
		public virtual void AddPayment(AbstractUserContext userContext, Payment payment)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"AddPayment");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [AddPayment] calling");
                ClientsProfiler.CallingApi(profilerName);
                IAsyncResult result = proxy.BeginAddPayment( userContext, payment, null, null);
                proxy.EndAddPayment(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [AddPayment] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [AddPayment] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Like AddPayment, but for a CardPayment, which is sent through its own operation.
		/// </summary>
		public virtual void AddCardPayment(AbstractUserContext userContext, CardPayment payment)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"AddCardPayment");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [AddCardPayment] calling");
                ClientsProfiler.CallingApi(profilerName);
                IAsyncResult result = proxy.BeginAddCardPayment( userContext, payment, null, null);
                proxy.EndAddCardPayment(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [AddCardPayment] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [AddCardPayment] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Fetches one payment by paymentId through GetPayment, a separate service operation from
		/// GetByID.
		/// </summary>
		public virtual Payment GetPayment(AbstractUserContext userContext, string paymentId)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"GetPayment");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [GetPayment] calling");
                ClientsProfiler.CallingApi(profilerName);
                IAsyncResult result = proxy.BeginGetPayment( userContext, paymentId, null, null);
                return proxy.EndGetPayment(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [GetPayment] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [GetPayment] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Returns payments for a folder through GetPaymentsByFolderId, a separate service
		/// operation from GetByFolderID.
		/// </summary>
		public virtual Payment[] GetPaymentsByFolderId(AbstractUserContext userContext, string folderId)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"GetPaymentsByFolderId");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [GetPaymentsByFolderId] calling");
                ClientsProfiler.CallingApi(profilerName);
                IAsyncResult result = proxy.BeginGetPaymentsByFolderId( userContext, folderId, null, null);
                return proxy.EndGetPaymentsByFolderId(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [GetPaymentsByFolderId] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [GetPaymentsByFolderId] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                CloseProxy(proxy);
            }
        }
	

		/// <summary>
		/// Deletes by paymentId through DeletePayment. The user parameter is the user context and
		/// is passed on as is.
		/// </summary>
		public virtual void DeletePayment(AbstractUserContext user, string paymentId)
        {
            string profilerName = ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IPaymentService", @"DeletePayment");
            Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "PaymentService" : Url;

            IPaymentService proxy = new PaymentServiceWCFClient(b, new EndpointAddress(u));

            DateTime start = DateTime.Now;
            
            try
            {
                log.LogDebug("[CLIENT] [DeletePayment] calling");
                ClientsProfiler.CallingApi(profilerName);
                IAsyncResult result = proxy.BeginDeletePayment( user, paymentId, null, null);
                proxy.EndDeletePayment(result);
            }
            catch (Exception e) 
            {
                log.LogError(e, "[CLIENT] [DeletePayment] error calling");
                throw;
            }
			finally
            {
                log.LogDebug("[CLIENT] [DeletePayment] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerName);
                // As in every method here, the proxy is closed or aborted even when the delete
                // failed.
                CloseProxy(proxy);
            }
        }
	
		}
}
