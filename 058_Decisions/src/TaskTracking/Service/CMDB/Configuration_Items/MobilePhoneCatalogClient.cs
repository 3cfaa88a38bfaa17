/*
 * Calls a mobile phone catalog service through WCF and blocks until each operation finishes. Every
 * public method picks a binding and an endpoint from this instance's Binding and Url properties,
 * falling back to the shared ServiceClientFactory values when they are null. It then builds a new
 * MobilePhoneCatalogWCFClient, starts the operation with its Begin method and waits on the
 * matching End method. Each call is wrapped in a ClientsProfiler entry and in debug and error
 * logging, and any exception is rethrown unchanged. The finally block passes the proxy to
 * CloseService, which closes or aborts its channel before the method returns.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.SL;
using TorveNor.ServiceLayer;
using TorveNor;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
    /// <summary>
    /// Holds only endpoint settings and a logger. No channel or proxy is kept between calls, so
    /// each public method stands alone, and a change to Url or Binding applies from the next call.
    /// Every member is virtual, so a subclass can replace one operation, or override the Url and
    /// Binding getters that all operations read.
    /// </summary>
    public class MobilePhoneCatalogClient
    {
        /// <summary>
        /// One logger serves every operation of the instance. Each message carries the operation
        /// name in brackets, for example [CLIENT] [GetGuestUserContext] calling, which is the only
        /// way to tell the lines of one operation from another's.
        /// </summary>
        TorveNor.Log log = new TorveNor.Log("MobilePhoneCatalogClient");
        /// <summary>
        /// A null value means the address is rebuilt from ServiceClientFactory.BaseUrl on every
        /// call. Any non-null value is passed to EndpointAddress unchanged.
        /// </summary>
        private string url;
        /// <summary>
        /// The operations read this.Url rather than the field, so overriding the getter in a
        /// subclass redirects every operation.
        /// </summary>
        public virtual string Url
        {
            get
            {
                return url;
            }
            set
            {
                this.url = value;
            }
        }
        /// <summary>
        /// A null value selects ServiceClientFactory.Binding. That value is read afresh on each
        /// call rather than captured here, so a later change to the factory binding reaches
        /// instances that never set this property.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        /// <summary>
        /// Each operation calls this getter once and uses the result for one client only, the same
        /// lookup rule as Url.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding
        {
            get
            {
                return binding;
            }
            set
            {
                this.binding = value;
            }
        }
        /// <summary>
        /// Shuts down the proxy made by one operation. It takes the interface type because the
        /// proxy is held as IMobilePhoneCatalog, and only the runtime object shows whether it is a
        /// WCF communication object with channel state.
        /// </summary>
        private static void CloseService(Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service)
        {
            System.ServiceModel.ICommunicationObject channel = service as System.ServiceModel.ICommunicationObject;
            // A proxy that is not an ICommunicationObject has no channel state to manage, so the
            // method returns without doing anything.
            if (channel == null)
            {
                return;
            }
            try
            {
                // Close on a faulted communication object throws instead of completing. A channel
                // faulted by a failed operation therefore goes straight to Abort, which releases
                // it without a graceful shutdown.
                if (channel.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    channel.Abort();
                }
                else
                {
                    // Close is the graceful path for channels in any other state, and it can
                    // itself throw, for example when the close times out.
                    channel.Close();
                }
            }
            catch (System.Exception)
            {
                // Any exception from Close is swallowed and followed by Abort. CloseService runs
                // inside every operation's finally block, where a throw would replace the
                // exception already propagating or turn a successful call into a failure.
                channel.Abort();
            }
        }
        /// <summary>
        /// Asks the service for a session user context for the given user id and password. It
        /// returns the object EndGetSessionUserContext produces, with no null check or copy. The
        /// credentials go to the Begin call as given and are not validated here, so a null or wrong
        /// value surfaces only as whatever the service or WCF raises, which is logged and rethrown.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            // The profiler entry is keyed by the contract's full name and the operation name. The
            // returned id is passed to CallingApi just before the request and to Done in the
            // finally block, so the entry is completed on success and on failure.
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding serviceBinding;
            // An instance-level binding wins; otherwise the process-wide factory binding is used.
            // The same two-way choice is repeated in every operation below.
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            // With Url null, the address is BaseUrl followed by the fixed service name with no
            // separator added. A BaseUrl of A/ gives A/MobilePhoneCatalogService, while A gives
            // AMobilePhoneCatalogService. A null BaseUrl gives just MobilePhoneCatalogService,
            // because C# concatenation treats null as an empty string.
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            // A new client is built for each call and nothing else holds it, so concurrent calls
            // on one instance never share a channel. This line runs before the try block. If
            // building the client or the EndpointAddress throws, the exception leaves the method
            // without the error log, the timing log, Done or CloseService.
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            // The clock starts after the client exists. The logged duration excludes binding
            // lookup and client construction and covers the request plus the logging and profiler
            // call inside the try.
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                // The asynchronous pair is used synchronously. No callback or state is supplied,
                // and the next line calls End, which blocks the calling thread until the reply
                // arrives or the operation fails.
                System.IAsyncResult asyncResult = service.BeginGetSessionUserContext(userId, password, null, null);
                // End returns the deserialized result and also rethrows any failure of the
                // operation, such as a fault or a timeout, which then reaches the catch block.
                return service.EndGetSessionUserContext(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetSessionUserContext] error calling");
                // A bare throw keeps the original exception object and stack trace, so callers see
                // the exception type WCF raised, after it has been logged.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two decimal places before logging. For example,
                // 2.678 s is logged as 2.68s, and a 4 ms call is logged as 0s.
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                // Done runs after the duration has been taken, so the logged time excludes
                // profiler completion and the channel close that follow.
                TorveNor.ClientsProfiler.Done(profilingId);
                // Closing comes last so the proxy stays usable through the End call and the
                // logging. CloseService swallows its own exceptions, so the return value or
                // rethrown exception from above reaches the caller unchanged.
                CloseService(service);
            }
        }

        /// <summary>
        /// Takes the same credential pair as GetSessionUserContext but returns a
        /// PasswordCredentialsUserContext from EndGetPasswordUserContext. The two are separate
        /// round trips, each with its own client, profiler entry and log lines, and calling one
        /// does not reuse anything from the other.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            // Binding and address are resolved again here. Two consecutive calls can reach
            // different endpoints if Url is changed between them, for example by another thread
            // holding the same instance.
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                System.IAsyncResult asyncResult = service.BeginGetPasswordUserContext(userId, password, null, null);
                // Returning from inside try still runs the finally block first. The END log line,
                // Done and the channel close all happen before the caller receives this context.
                return service.EndGetPasswordUserContext(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetPasswordUserContext] error calling");
                // The caller receives the exception only after its error line has been written.
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                CloseService(service);
            }
        }

        /// <summary>
        /// Takes no input and asks the service for a guest user context. Nothing from the caller
        /// shapes the request beyond the instance's Url and Binding.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                // The only arguments are the null callback and null state, so the IAsyncResult
                // serves just as the handle passed to End on the next line.
                System.IAsyncResult asyncResult = service.BeginGetGuestUserContext(null, null);
                return service.EndGetGuestUserContext(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                // This close runs even for a guest call that failed, so a refused or faulted
                // request still releases its channel.
                CloseService(service);
            }
        }

        /// <summary>
        /// Sends a device catalog item to the service under the given user context and returns
        /// nothing. Success shows only as EndAddMobilePhoneDevice returning without throwing.
        /// </summary>
        public virtual void AddMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobileDeviceCatalogItem catalogItem)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "AddMobilePhoneDevice");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddMobilePhoneDevice] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                // The user context and catalog item are forwarded as given; this client neither
                // checks the context nor inspects the item.
                System.IAsyncResult asyncResult = service.BeginAddMobilePhoneDevice(userContext, catalogItem, null, null);
                // The void End call must still be made. It waits for completion and rethrows any
                // failure; without it the method would return before the add finished and errors
                // would go unseen.
                service.EndAddMobilePhoneDevice(asyncResult);
            }
            catch (System.Exception exception)
            {
                // The error line includes the exception object itself, so the log records its type
                // and message while the same exception continues to the caller.
                log.LogError(null, exception, "[CLIENT] [AddMobilePhoneDevice] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddMobilePhoneDevice] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                CloseService(service);
            }
        }

        /// <summary>
        /// Follows the same flow as AddMobilePhoneDevice and takes the same MobileDeviceCatalogItem
        /// type. Only the operation invoked and the names in the profiler entry and log tags
        /// differ.
        /// </summary>
        public virtual void DeleteMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobileDeviceCatalogItem catalogItem)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "DeleteMobilePhoneDevice");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            // The client is created and closed inside this method, so a caller deleting many items
            // opens one channel per item. This class does no batching.
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteMobilePhoneDevice] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                System.IAsyncResult asyncResult = service.BeginDeleteMobilePhoneDevice(userContext, catalogItem, null, null);
                service.EndDeleteMobilePhoneDevice(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [DeleteMobilePhoneDevice] error calling");
                throw;
            }
            finally
            {
                // The END line is written on success and on failure. A failed delete therefore
                // shows its error line followed by its duration.
                log.LogDebug(null, "[CLIENT] [DeleteMobilePhoneDevice] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                CloseService(service);
            }
        }

        /// <summary>
        /// Sends an updated device catalog item and returns nothing. A failure reaches the caller
        /// only as the rethrown exception.
        /// </summary>
        public virtual void EditMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobileDeviceCatalogItem catalogItem)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "EditMobilePhoneDevice");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [EditMobilePhoneDevice] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                System.IAsyncResult asyncResult = service.BeginEditMobilePhoneDevice(userContext, catalogItem, null, null);
                // A communication failure here can leave the channel Faulted. CloseService then
                // aborts the channel instead of calling Close, which would throw.
                service.EndEditMobilePhoneDevice(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [EditMobilePhoneDevice] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [EditMobilePhoneDevice] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                // The close happens after the profiler entry is completed, so its time is counted
                // in neither the profiler entry nor the logged duration.
                CloseService(service);
            }
        }

        /// <summary>
        /// Sends a MobilePhoneCarrier under the given user context. Carrier, plan, device and
        /// settings operations share this instance's Url and Binding, so they all reach the same
        /// MobilePhoneCatalogService address unless Url changes between calls.
        /// </summary>
        public virtual void AddMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCarrier carrier)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "AddMobilePhoneCarrier");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddMobilePhoneCarrier] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                // The carrier object is passed straight to the Begin call, and the null, null pair
                // means no completion callback.
                System.IAsyncResult asyncResult = service.BeginAddMobilePhoneCarrier(userContext, carrier, null, null);
                service.EndAddMobilePhoneCarrier(asyncResult);
            }
            catch (System.Exception exception)
            {
                // The tag names the operation that failed, so a log search for
                // AddMobilePhoneCarrier finds its calling, error and END lines together.
                log.LogError(null, exception, "[CLIENT] [AddMobilePhoneCarrier] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddMobilePhoneCarrier] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                CloseService(service);
            }
        }

        /// <summary>
        /// Removes a carrier through the service. The argument is named mobilePhoneCarrier rather
        /// than carrier, but it takes the same position in the Begin call as in
        /// AddMobilePhoneCarrier.
        /// </summary>
        public virtual void DeleteMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCarrier mobilePhoneCarrier)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "DeleteMobilePhoneCarrier");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            // Timing is per call, so the duration logged for this delete covers only this request
            // and nothing earlier on the same instance.
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteMobilePhoneCarrier] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                System.IAsyncResult asyncResult = service.BeginDeleteMobilePhoneCarrier(userContext, mobilePhoneCarrier, null, null);
                service.EndDeleteMobilePhoneCarrier(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [DeleteMobilePhoneCarrier] error calling");
                throw;
            }
            finally
            {
                // Rounding can hide short calls: an 0.0049 s delete is logged as 0s, so the
                // profiler entry, not this line, is the finer record.
                log.LogDebug(null, "[CLIENT] [DeleteMobilePhoneCarrier] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                CloseService(service);
            }
        }

        /// <summary>
        /// Sends a modified carrier and returns nothing. Like every write here, it is one blocking
        /// round trip on its own channel.
        /// </summary>
        public virtual void EditMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCarrier mobilePhoneCarrier)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "EditMobilePhoneCarrier");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [EditMobilePhoneCarrier] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                System.IAsyncResult asyncResult = service.BeginEditMobilePhoneCarrier(userContext, mobilePhoneCarrier, null, null);
                // The End call surfaces any server-side failure of the edit as an exception, which
                // is logged and rethrown below.
                service.EndEditMobilePhoneCarrier(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [EditMobilePhoneCarrier] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [EditMobilePhoneCarrier] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                // The client is discarded after this close and never reused, so the next operation
                // on this instance starts with a new channel.
                CloseService(service);
            }
        }

        /// <summary>
        /// Sends a MobilePhoneCarrierPlan under the given user context. The parameter name
        /// mobileCarrierPlan is shared by the three plan operations, but each call is independent.
        /// </summary>
        public virtual void AddMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCarrierPlan mobileCarrierPlan)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "AddMobilePhoneCarrierPlan");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddMobilePhoneCarrierPlan] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                // The plan object is forwarded as given; this client sets no field on it before
                // sending.
                System.IAsyncResult asyncResult = service.BeginAddMobilePhoneCarrierPlan(userContext, mobileCarrierPlan, null, null);
                service.EndAddMobilePhoneCarrierPlan(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [AddMobilePhoneCarrierPlan] error calling");
                // The rethrow means a failed plan addition never returns normally; callers that
                // continue after this method can assume the End call completed.
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddMobilePhoneCarrierPlan] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                CloseService(service);
            }
        }

        /// <summary>
        /// Removes a carrier plan. Its flow matches DeleteMobilePhoneCarrier, with a
        /// MobilePhoneCarrierPlan argument in place of the carrier.
        /// </summary>
        public virtual void DeleteMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCarrierPlan mobileCarrierPlan)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "DeleteMobilePhoneCarrierPlan");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteMobilePhoneCarrierPlan] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                // Begin followed at once by End keeps the caller's thread blocked for the whole
                // delete, so a slow service holds that thread for the full duration shown in the
                // END line.
                System.IAsyncResult asyncResult = service.BeginDeleteMobilePhoneCarrierPlan(userContext, mobileCarrierPlan, null, null);
                service.EndDeleteMobilePhoneCarrierPlan(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [DeleteMobilePhoneCarrierPlan] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DeleteMobilePhoneCarrierPlan] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                // Even when the delete throws, this close runs before the exception leaves the
                // method.
                CloseService(service);
            }
        }

        /// <summary>
        /// Sends a modified carrier plan and returns nothing. A failure arrives as the exception
        /// raised by EndEditMobilePhoneCarrierPlan.
        /// </summary>
        public virtual void EditMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCarrierPlan mobileCarrierPlan)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "EditMobilePhoneCarrierPlan");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [EditMobilePhoneCarrierPlan] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                // No callback is registered, so completion is observed only through the End call
                // on the next line.
                System.IAsyncResult asyncResult = service.BeginEditMobilePhoneCarrierPlan(userContext, mobileCarrierPlan, null, null);
                service.EndEditMobilePhoneCarrierPlan(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [EditMobilePhoneCarrierPlan] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [EditMobilePhoneCarrierPlan] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                CloseService(service);
            }
        }

        /// <summary>
        /// Has the widest signature in the class: a name, a device catalog item, a carrier and four
        /// strings, forwarded in the order the Begin method declares them. Swapping two string
        /// arguments, such as phoneNumber and serialNumber, would still compile and send the wrong
        /// values, so keep this order aligned with BeginCreateMobilePhoneAsset.
        /// </summary>
        public virtual void CreateMobilePhoneAsset(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string name, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobileDeviceCatalogItem catalogItem, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCarrier mobilePhoneCarrier, string phoneNumber, string assetTag, string serialNumber, string owner)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "CreateMobilePhoneAsset");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateMobilePhoneAsset] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                // Eight caller values precede the null callback and null state. None of them is
                // checked here, so empty or null strings go to the service unchanged.
                System.IAsyncResult asyncResult = service.BeginCreateMobilePhoneAsset(userContext, name, catalogItem, mobilePhoneCarrier, phoneNumber, assetTag, serialNumber, owner, null, null);
                // The void End call is what makes the creation synchronous. When this line
                // returns, the service has finished the operation without raising a failure.
                service.EndCreateMobilePhoneAsset(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [CreateMobilePhoneAsset] error calling");
                // The error log records the failure but not the argument values, so a failed
                // create is identified only by its tag and exception.
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateMobilePhoneAsset] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                CloseService(service);
            }
        }

        /// <summary>
        /// Returns the carrier array from the reply as is. There is no null check, copy or sorting,
        /// so an absent or empty list reaches the caller in whatever form
        /// EndGetAllMobilePhoneCarriers produces.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCarrier[] GetAllMobilePhoneCarriers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetAllMobilePhoneCarriers");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllMobilePhoneCarriers] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                System.IAsyncResult asyncResult = service.BeginGetAllMobilePhoneCarriers(userContext, null, null);
                // The array is handed back before the finally block has closed the channel, but
                // the return happens only after that block finishes.
                return service.EndGetAllMobilePhoneCarriers(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetAllMobilePhoneCarriers] error calling");
                // Read operations rethrow just as the writes do, so a failed lookup never returns
                // an empty array in place of an error.
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllMobilePhoneCarriers] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                CloseService(service);
            }
        }

        /// <summary>
        /// Returns every device catalog item the service reports for the given user context, using
        /// the same pass-through rule as GetAllMobilePhoneCarriers.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobileDeviceCatalogItem[] GetAllMobileDeviceCatalogItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetAllMobileDeviceCatalogItems");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllMobileDeviceCatalogItems] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                System.IAsyncResult asyncResult = service.BeginGetAllMobileDeviceCatalogItems(userContext, null, null);
                // Whatever array the End call returns is passed straight to the caller.
                return service.EndGetAllMobileDeviceCatalogItems(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetAllMobileDeviceCatalogItems] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllMobileDeviceCatalogItems] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                // A caller that enumerates the returned items does so after this close, so the
                // array does not depend on the channel staying open.
                CloseService(service);
            }
        }

        /// <summary>
        /// Returns the carrier plans reported for the user context. Despite the singular name, the
        /// result type is an array, and it is returned unchanged.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCarrierPlan[] GetAllMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetAllMobilePhoneCarrierPlan");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllMobilePhoneCarrierPlan] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                System.IAsyncResult asyncResult = service.BeginGetAllMobilePhoneCarrierPlan(userContext, null, null);
                // The End result is returned directly, like the other list reads.
                return service.EndGetAllMobilePhoneCarrierPlan(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetAllMobilePhoneCarrierPlan] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllMobilePhoneCarrierPlan] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                CloseService(service);
            }
        }

        /// <summary>
        /// Fetches the mobile request settings. The parameter is called user rather than
        /// userContext, but it is the same AbstractUserContext type and is forwarded the same way.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobileRequestSettings GetMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetMobileSettings");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMobileSettings] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                System.IAsyncResult asyncResult = service.BeginGetMobileSettings(user, null, null);
                // The settings object comes back exactly as End produces it; no default is
                // substituted when it is null.
                return service.EndGetMobileSettings(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetMobileSettings] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMobileSettings] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                // Reading settings opens and closes a channel of its own, separate from any later
                // SaveMobileSettings call.
                CloseService(service);
            }
        }

        /// <summary>
        /// Sends a complete MobileRequestSettings object. This client does no merge with what
        /// GetMobileSettings returned, so whatever newSettings holds is what is sent.
        /// </summary>
        public virtual void SaveMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobileRequestSettings newSettings)
        {
            string profilingId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "SaveMobileSettings");
            System.ServiceModel.Channels.Binding serviceBinding;
            if ((this.Binding == null))
            {
                serviceBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceBinding = this.Binding;
            }
            string endpointAddress;
            if ((this.Url == null))
            {
                endpointAddress = (TorveNor.SL.ServiceClientFactory.BaseUrl
                    + "MobilePhoneCatalogService");
            }
            else
            {
                endpointAddress = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog service = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(serviceBinding, new System.ServiceModel.EndpointAddress(endpointAddress));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SaveMobileSettings] calling");
                TorveNor.ClientsProfiler.CallingApi(profilingId);
                // Both the user context and the new settings are forwarded untouched in a single
                // request.
                System.IAsyncResult asyncResult = service.BeginSaveMobileSettings(user, newSettings, null, null);
                service.EndSaveMobileSettings(asyncResult);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [SaveMobileSettings] error calling");
                // A failed save is rethrown after logging, so the caller can tell that the
                // settings were not stored and is not left guessing from a normal return.
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SaveMobileSettings] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(profilingId);
                // This is the last step of the final operation, and like every other operation it
                // leaves no channel open on the instance once it returns.
                CloseService(service);
            }
        }
    }
}
