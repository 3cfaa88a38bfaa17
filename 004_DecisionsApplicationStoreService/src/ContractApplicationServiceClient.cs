/*
 * Wraps each operation of the contract-application WCF service in a synchronous client method that
 * opens a fresh channel for every call. Every public method follows the same path: it registers an
 * API name with ClientsProfiler and picks the binding and endpoint address from the Url and
 * Binding properties, falling back to ServiceClientFactory. It then builds a
 * ContractApplicationServiceWCFClient, starts the operation with its Begin method and blocks on
 * its End method. A finally block logs the elapsed seconds, reports the call as done to the
 * profiler and closes or aborts the channel through CloseChannel. The only state shared between
 * calls is the log, url and binding fields; no channel outlives the method that created it.
 */
using System;
using TorveNor.SL;
using System.ServiceModel.Channels;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// Every public member is virtual, so a subclass can replace the transport settings or any
    /// single operation. The constructor leaves Url and Binding null, which makes every call use
    /// the ServiceClientFactory defaults until they are set.
    /// </summary>
    public class ContractApplicationServiceClient
    {
        /// <summary>
        /// One logger per client instance. Every method writes a debug line before and after its
        /// call and an error line on failure, always passing null as the first argument.
        /// </summary>
        private Log log = new Log("ContractApplicationServiceClient");

        /// <summary>
        /// Releases a channel after a call, whether the call succeeded or not. Channels that do not
        /// implement ICommunicationObject are left alone.
        /// </summary>
        private static void CloseChannel(IContractApplicationService channel)
        {
            // The as cast yields null rather than throwing when the channel type lacks
            // ICommunicationObject, which is why the null check follows.
            ICommunicationObject commObj = channel as ICommunicationObject;
            if (commObj != null)
            {
                try
                {
                    // Close on a faulted channel would throw, so a faulted one is aborted instead;
                    // a healthy one is closed gracefully.
                    if (commObj.State == CommunicationState.Faulted) commObj.Abort(); else commObj.Close();
                }
                catch (Exception)
                {
                    // Any failure from Close falls back to Abort and is swallowed. This matters
                    // because the method runs inside each caller's finally block, where an
                    // escaping exception would replace the caller's return value or the original
                    // error being rethrown.
                    commObj.Abort();
                }
            }
        }

        /// <summary>
        /// Null unless set by a caller. When null, each call builds the address from
        /// ServiceClientFactory.BaseUrl instead.
        /// </summary>
        private string url;
        public virtual string Url { get { return this.url; } set { this.url = value; } }
        /// <summary>
        /// Null unless set; when null, each call uses ServiceClientFactory.Binding. Both this field
        /// and url are read at the start of every call, so a change applies to the next call made,
        /// not to one already running.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        public virtual System.ServiceModel.Channels.Binding Binding { get { return this.binding; } set { this.binding = value; } }
        /// <summary>
        /// Leaves Url and Binding null, so calls use the factory defaults until a caller sets them.
        /// </summary>
        public ContractApplicationServiceClient()
        {    
        }
        /// <summary>
        /// Fetches a session user context for the given credentials. The methods below repeat this
        /// template, changing only the operation name and arguments, so the notes on its steps hold
        /// for all of them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            
            // Registers the interface and operation name with the profiler; the returned name is
            // later passed to CallingApi and Done. This step and the channel construction sit
            // outside the try block, so if either throws, no error is logged, Done is not reported
            // and there is no channel to close.
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetSessionUserContext");
            // Binding falls back independently of Url, so a caller may set just one of them and
            // take the factory default for the other.
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            // With Url null, the address is BaseUrl followed directly by the service name with no
            // separator added. A BaseUrl ending in a slash gives .../ContractApplicationService,
            // while one without a slash would run the two parts together, so any trailing slash
            // has to come from BaseUrl.
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            // A new channel per call means no state or fault carries over from an earlier call.
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            // Start time for the duration logged in the finally block. It is taken before the try
            // so the finally block can always use it.
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetSessionUserContext] calling");
                ClientsProfiler.CallingApi(apiName);
                // Begin starts the operation with no callback and no state object. End on the next
                // line blocks until it completes, so the method behaves synchronously, and End
                // also rethrows any fault the service returned.
                IAsyncResult result = channel.BeginGetSessionUserContext(userId, password, null, null);
                // A fault raised by End skips this return and goes to the catch block below.
                return channel.EndGetSessionUserContext(result);
            }
            catch (Exception ex)
            {
                // The error is logged here and then rethrown with throw;, which keeps the original
                // stack trace, so callers still see the exception.
                log.LogError((object)null, ex, "[CLIENT] [GetSessionUserContext] error calling");                
                throw;
            }
            finally
            {
                // Runs on both success and failure. The elapsed time is rounded to two decimals: a
                // call lasting 1.2345 seconds is logged as 1.23s.
                log.LogDebug((object)null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                // Pairs with CallingApi. Because it sits in finally, it is reported even when the
                // call throws.
                ClientsProfiler.Done(apiName);
                // Closing last keeps the channel open until the log line and profiler report are
                // done. CloseChannel catches failures from Close, so it cannot hide the return
                // value or the exception being rethrown.
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Same steps as GetSessionUserContext, but asks for a password-credentials context for the
        /// given user id and password.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetPasswordUserContext] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginGetPasswordUserContext(userId, password, null, null);
                return channel.EndGetPasswordUserContext(result);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetPasswordUserContext] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Same pattern with no arguments, returning a guest user context. The Begin call receives
        /// only the null callback and null state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetGuestUserContext] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginGetGuestUserContext(null, null);
                return channel.EndGetGuestUserContext(result);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetGuestUserContext] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Asks the service whether an entity with the given id exists under the supplied user
        /// context. The boolean comes straight from EndExists.
        /// </summary>
        public virtual System.Boolean Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Exists");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [Exists] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginExists(userContext, id, null, null);
                return channel.EndExists(result);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [Exists] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [Exists] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Returns the array the service produces for the folder id. Nothing here checks for a null
        /// or empty result, so whatever EndGetByFolderID returns reaches the caller unchanged.
        /// </summary>
        public virtual ContractApplication[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetByFolderID");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetByFolderID] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginGetByFolderID(userContext, folderID, null, null);
                return channel.EndGetByFolderID(result);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetByFolderID] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Fetches one ContractApplication by id. As with the other lookups, the value from
        /// EndGetByID is returned unchanged without any check.
        /// </summary>
        public virtual ContractApplication GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetByID");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetByID] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginGetByID(userContext, id, null, null);
                return channel.EndGetByID(result);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetByID] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetByID] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Passes only the user context and returns the array the service sends back, exactly as
        /// EndGetAll yields it.
        /// </summary>
        public virtual ContractApplication[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetAll");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAll] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginGetAll(userContext, null, null);
                return channel.EndGetAll(result);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetAll] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAll] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Sends the entity to the service to be stored. There is no result to return, but EndSave
        /// is still called, because it is what waits for completion and surfaces a service fault.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ContractApplication entity)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Save");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [Save] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginSave(userContext, entity, null, null);
                channel.EndSave(result);
                // The return inside try still runs the finally block, so the channel is closed
                // after EndSave completes.
                return;}
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [Save] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [Save] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Deletes by id. Like Save, it waits on EndDelete and returns nothing, so success is
        /// signalled only by the absence of an exception.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Delete");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [Delete] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginDelete(userContext, id, null, null);
                channel.EndDelete(result);
                return;}
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [Delete] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [Delete] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Passes the search text and the QueryMatchType unchanged to the service and returns the
        /// resulting array; no matching is done on the client side.
        /// </summary>
        public virtual ContractApplication[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Search");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [Search] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginSearch(userContext, searchFor, matchType, null, null);
                return channel.EndSearch(result);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [Search] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [Search] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Sends the context auc and both folder ids in the order contract, then application. The
        /// string from EndAddContractApplication is returned without inspection.
        /// </summary>
        public virtual System.String AddContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext auc, System.String contractFolderId, System.String applicationFolderId)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "AddContractApplication");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [AddContractApplication] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginAddContractApplication(auc, contractFolderId, applicationFolderId, null, null);
                return channel.EndAddContractApplication(result);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [AddContractApplication] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [AddContractApplication] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Looks up the record for the given contract folder and application folder. Both ids are
        /// passed in the order contract, then application, matching AddContractApplication.
        /// </summary>
        public virtual ContractApplication GetContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String contractFolderId, System.String applicationFolderId)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetContractApplication");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetContractApplication] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginGetContractApplication(userContext, contractFolderId, applicationFolderId, null, null);
                return channel.EndGetContractApplication(result);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetContractApplication] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetContractApplication] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Returns the array the service produces for one contract folder id, unchanged.
        /// </summary>
        public virtual ContractApplication[] GetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String contractFolderId)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetContractApplications");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetContractApplications] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginGetContractApplications(userContext, contractFolderId, null, null);
                return channel.EndGetContractApplications(result);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetContractApplications] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetContractApplications] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseChannel(channel);
            }
        }
    
        /// <summary>
        /// Sends the contract folder id together with the array of application names. Like the
        /// other void operations, the method completes only after EndSetContractApplications
        /// returns, and a fault surfaces as an exception.
        /// </summary>
        public virtual void SetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String contractFolderId, System.String[] applicationNames)
        {
            
            string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "SetContractApplications");
            System.ServiceModel.Channels.Binding b = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string u = (Url == null ? ServiceClientFactory.BaseUrl + "ContractApplicationService" : Url);
            IContractApplicationService channel = new ContractApplicationServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
                
            
            DateTime entryTime = DateTime.Now;
            try
            {
                log.LogDebug((object)null, "[CLIENT] [SetContractApplications] calling");
                ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = channel.BeginSetContractApplications(userContext, contractFolderId, applicationNames, null, null);
                channel.EndSetContractApplications(result);
                return;}
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [SetContractApplications] error calling");                
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [SetContractApplications] [END] : " + Math.Round((DateTime.Now - entryTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                // The pairing of CallingApi with Done, and of channel creation with CloseChannel,
                // holds only because each method repeats this finally block in full.
                CloseChannel(channel);
            }
        }
    }
    
}
