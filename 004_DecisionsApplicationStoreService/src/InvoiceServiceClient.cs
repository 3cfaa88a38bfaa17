/*
 * Wraps each IInvoiceService operation in a blocking call that opens a fresh WCF client, invokes
 * the operation and tears the client down again. Every public method runs the same sequence:
 * register the call with the profiler, resolve the binding and endpoint from the instance
 * properties or, when they are null, from the shared service client factory, then build an
 * InvoiceServiceWCFClient. It calls Begin and End back to back, and in a finally block it logs the
 * elapsed time, closes the client through CloseClient and marks the profiler call done. Failures
 * are logged and rethrown unchanged. No channel is kept between calls; only Url, Binding and the
 * log are shared state.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;


    /// <summary>
    /// Each public method here is virtual, so a subclass can replace a single operation while the
    /// rest keep the create-call-close pattern.
    /// </summary>
    public class InvoiceServiceClient
    {
        
        /// <summary>
        /// One logger per instance, used for the start, error and timing messages of every call
        /// made through this object.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("InvoiceServiceClient");
    
        /// <summary>
        /// Nothing is set up here; Url and Binding stay null until assigned, which makes every call
        /// fall back to the factory defaults.
        /// </summary>
        public InvoiceServiceClient()
        {
        }
        
        /// <summary>
        /// Read at the start of each call, so changing it affects only calls made afterwards. Only
        /// null triggers the default endpoint; any other value, including an empty string, is
        /// handed straight to EndpointAddress.
        /// </summary>
        public virtual string Url { get; set; }
        
        /// <summary>
        /// Also read per call; when null, the binding from the shared service client factory is
        /// used instead.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding { get; set; }
        
        /// <summary>
        /// Shuts down the per-call WCF client in the finally block of every operation, whether the
        /// call succeeded or threw.
        /// </summary>
        private static void CloseClient(IInvoiceService client)
        {
            // The client is typed as the service interface, so the communication-object side is
            // reached by a cast; a client that does not implement ICommunicationObject has nothing
            // to close.
            System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
            if (channel == null)
            {
                return;
            }
            try
            {
                // A faulted channel cannot be closed gracefully, so it is aborted at once instead
                // of attempting Close.
                if (channel.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    channel.Abort();
                }
                else
                {
                    // Close performs an orderly shutdown and can itself throw, for example on a
                    // timeout or a communication error.
                    channel.Close();
                }
            }
            catch (System.Exception)
            {
                // If Close fails, Abort releases the channel without a handshake, so the failure
                // is swallowed here and never replaces the result or exception of the operation
                // being finished.
                channel.Abort();
            }
        }
        
        /// <summary>
        /// Fetches a session user context for the given credentials. The call blocks until the
        /// service replies and uses a client created just for this call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            // Registers the call with the profiler under the interface and operation name; the
            // returned id is needed again for CallingApi and Done.
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            // Resolves the binding per call: an explicitly set Binding wins, otherwise the
            // factory's shared binding is used.
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                // The default endpoint is the factory's base URL followed directly by the service
                // name, with no separator inserted, so the base URL must already end with whatever
                // separator the address needs.
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            // A new client is built on every call; it is never cached, so each operation pays the
            // channel setup cost but no faulted state can leak into a later call.
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // Captured just before the try so the END log line measures the whole call, including
            // a failing one.
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                // Marks the moment the remote call begins, after the client has been built, so
                // profiler time can be split between setup and the call itself.
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                // No callback or state is passed because the result is collected straight away on
                // the next line.
                System.IAsyncResult asyncResult = client.BeginGetSessionUserContext(userId, password, null, null);

                // End blocks until the reply arrives or the call fails, which makes the whole
                // method synchronous despite the Begin/End pair.
                return client.EndGetSessionUserContext(asyncResult);
            }
            catch (System.Exception e)
            {
                // Logs the exception before rethrowing so the failure is recorded even if the
                // caller swallows it.
                log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
                // A bare throw keeps the original exception and stack trace for the caller.
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals; a call taking 1.2367 seconds is logged
                // as 1.24s.
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                // Closing happens after the timing log, so the logged duration does not include
                // channel shutdown.
                CloseClient(client);
                // Done runs last and always, pairing with CreateApiCall even when the call threw.
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Same flow as GetSessionUserContext, returning a password-credentials user context for
        /// the supplied user id and password.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                // Only the two credential strings are sent; no existing user context is needed for
                // this call.
                System.IAsyncResult asyncResult = client.BeginGetPasswordUserContext(userId, password, null, null);

                return client.EndGetPasswordUserContext(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Takes no arguments and follows the same create-call-close sequence to return a guest
        /// user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                // The Begin call carries only the null callback and null state because the
                // operation has no parameters.
                System.IAsyncResult asyncResult = client.BeginGetGuestUserContext(null, null);

                return client.EndGetGuestUserContext(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Asks the service whether an entity with the given id exists and returns its boolean
        /// answer.
        /// </summary>
        public virtual global::System.Boolean Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "Exists");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                // The user context travels with the request, so the answer is evaluated on the
                // service side for that context.
                System.IAsyncResult asyncResult = client.BeginExists(userContext, id, null, null);

                return client.EndExists(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Returns the invoices the service reports for one folder id, as an array.
        /// </summary>
        public virtual Invoice[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetByFolderID");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                System.IAsyncResult asyncResult = client.BeginGetByFolderID(userContext, folderID, null, null);

                return client.EndGetByFolderID(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Returns the single invoice the service sends back for the given id.
        /// </summary>
        public virtual Invoice GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetByID");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                System.IAsyncResult asyncResult = client.BeginGetByID(userContext, id, null, null);

                return client.EndGetByID(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Retrieves every invoice the service returns for the user context; the whole array is
        /// held in memory once End completes.
        /// </summary>
        public virtual Invoice[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetAll");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                System.IAsyncResult asyncResult = client.BeginGetAll(userContext, null, null);

                return client.EndGetAll(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Stores the given invoice through the service; there is no return value, so success is
        /// signalled only by the absence of an exception.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Invoice entity)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "Save");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                System.IAsyncResult asyncResult = client.BeginSave(userContext, entity, null, null);
                // The End result is discarded, but the call is still needed so the method waits
                // for completion and a service fault surfaces as an exception.
                client.EndSave(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Save] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Removes the entity with the given id on the service, with the same logging, timing and
        /// cleanup as the other calls.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "Delete");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                System.IAsyncResult asyncResult = client.BeginDelete(userContext, id, null, null);
                // Like Save, End is called only to wait for the operation and rethrow any fault.
                client.EndDelete(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Sends the search text together with a QueryMatchType that the service applies when
        /// matching, and returns the matching invoices.
        /// </summary>
        public virtual Invoice[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "Search");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                // Arguments are passed as context, search text, then match type, the order the
                // service operation expects.
                System.IAsyncResult asyncResult = client.BeginSearch(userContext, searchFor, matchType, null, null);

                return client.EndSearch(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Search] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Passes one invoice to the AddInvoice operation and returns once the service has
        /// finished.
        /// </summary>
        public virtual void AddInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Invoice invoice)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "AddInvoice");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [AddInvoice] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                System.IAsyncResult asyncResult = client.BeginAddInvoice(userContext, invoice, null, null);
                client.EndAddInvoice(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [AddInvoice] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddInvoice] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Fetches one invoice by id through the GetInvoice operation.
        /// </summary>
        public virtual Invoice GetInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String invoiceId)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetInvoice");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetInvoice] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                System.IAsyncResult asyncResult = client.BeginGetInvoice(userContext, invoiceId, null, null);

                return client.EndGetInvoice(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetInvoice] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetInvoice] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Returns the invoices the GetInvoicesByFolderId operation lists for the given folder id.
        /// </summary>
        public virtual Invoice[] GetInvoicesByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetInvoicesByFolderId");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetInvoicesByFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                System.IAsyncResult asyncResult = client.BeginGetInvoicesByFolderId(userContext, folderId, null, null);

                return client.EndGetInvoicesByFolderId(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetInvoicesByFolderId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetInvoicesByFolderId] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
        
        /// <summary>
        /// Calls DeleteDocument for the given invoice id; the user context parameter is named user
        /// here but is sent exactly like userContext in the other methods.
        /// </summary>
        public virtual void DeleteDocument(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, System.String invoiceId)
        {
            string profilingDoneGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "DeleteDocument");
            System.ServiceModel.Channels.Binding binding = ((System.ServiceModel.Channels.Binding)(null));
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url = ((string)(null));
            if ((Url == null))
            {
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "InvoiceService";
            }
            else
            {
                url = Url;
            }
            IInvoiceService client = new Decisions.ApplicationStore.Service.AppStore.InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime callStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteDocument] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingDoneGuid);
                System.IAsyncResult asyncResult = client.BeginDeleteDocument(user, invoiceId, null, null);
                // Waits for the delete to finish so any fault reaches the caller before the
                // finally block closes the client.
                client.EndDeleteDocument(asyncResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [DeleteDocument] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DeleteDocument] [END] : " + Math.Round((DateTime.Now - callStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                // The profiler entry is closed here, the last step of the shared create-call-close
                // sequence.
                TorveNor.ClientsProfiler.Done(profilingDoneGuid);
            }
        }
    }
}
