/*
 * Wraps each operation of the application store service in a blocking call that builds a fresh WCF
 * client for every invocation. Each method follows the same sequence: open a profiler entry named
 * after the service interface and operation, take the binding and endpoint from the instance's
 * Binding and Url or from the factory defaults, start the Begin call and wait on its matching End,
 * then in a finally block log the elapsed seconds, call CloseClient and finish the profiler entry.
 * Failures are logged with the exception and rethrown unchanged, so callers see the original
 * service or transport error. No client is kept between calls, so a change to the shared pattern
 * has to be repeated in every method.
 */
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using System;
using System.ServiceModel;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Sends a name, description, parent folder identifier and data object to the Create
        /// operation and returns the string the service produces. No argument is checked or altered
        /// on this side, so null or empty values reach the service as they are.
        /// </summary>
        public virtual string Create(AbstractUserContext context, string name, string description, string parentFolderID, ApplicationStoreData data)
        {
            // The profiler entry is created first so the same token can be passed to CallingApi
            // just before the remote call and to Done in the finally block.
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"Create");
            
            // Binding and Url are read on every call, not cached, so assigning either property
            // affects the next call; leaving one null falls back to the factory's shared value.
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            // The fallback appends the service name to BaseUrl with no separator, so BaseUrl has
            // to supply its own trailing slash; a value set in Url is used whole, without the
            // service name appended.
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            // A new client is built for this call alone. Anything thrown while building it happens
            // before the try, so it is not logged by the catch and the finally block does not run
            // for it.
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // Wall-clock start time, used only for the duration written to the END debug log.
            DateTime startTime = DateTime.Now;
            try
            {
                // This log comes before the remote call and the END log comes from the finally
                // block, so a calling line with no matching END line means the call had not
                // finished.
                log.LogDebug(null, "[CLIENT] [Create] calling");

                // CallingApi is reached only after the client exists, so time spent building the
                // channel falls between CreateApiCall and this step.
                TorveNor.ClientsProfiler.CallingApi(profileData);
                // Begin gets no callback and no state; EndCreate on the next line blocks until the
                // reply arrives, which makes the whole method synchronous.
                var result = serviceClient.BeginCreate
(context, name, description, parentFolderID, data, null, null);
                // Returning inside the try still runs the finally block before the value reaches
                // the caller, so the client is closed after EndCreate has produced its result.
                return serviceClient.EndCreate(result);
            }
            catch(Exception ex)
            {
                // Logs with the exception attached, then the bare throw rethrows the same
                // exception with its original stack trace, so callers can still catch fault or
                // communication exceptions by type.
                log.LogError(null, ex, "[CLIENT] [Create] error calling");
                
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals, so a call that took 1.23678 seconds is
                // logged as 1.24s. This line runs on both success and failure.
                log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                // CloseClient runs before Done, so the profiler entry ends only after CloseClient
                // has returned.
                CloseClient(serviceClient);
                // Done sits in the finally block so the entry opened by CreateApiCall is closed on
                // success and on failure, provided the log line and CloseClient before it return
                // normally.
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Asks the FetchData operation for the data object held under a folder entity identifier
        /// and returns what EndFetchData yields; there is no client-side handling for an unknown
        /// folder, so that case is decided by the service.
        /// </summary>
        public virtual ApplicationStoreData FetchData(AbstractUserContext context, string folderEntityID)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"FetchData");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            // Nothing is reused from any other method's call, even though all of them target the
            // same endpoint.
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [FetchData] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginFetchData
(context, folderEntityID, null, null);
                // EndFetchData also raises any fault the service reported, and that exception
                // lands in the catch below.
                return serviceClient.EndFetchData(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Void operation: success is shown only by EndDeleteFolderWithData returning without an
        /// exception, and any failure reaches the caller through the rethrow.
        /// </summary>
        public virtual void DeleteFolderWithData(AbstractUserContext context, string folderEntityID)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"DeleteFolderWithData");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                // Arguments go to Begin in the contract's order, context then folder identifier;
                // the two trailing nulls are the completion callback and the state object.
                var result = serviceClient.BeginDeleteFolderWithData
(context, folderEntityID, null, null);
                // The End call is still required although nothing is returned, because it is what
                // waits for the reply and raises a service fault.
                serviceClient.EndDeleteFolderWithData(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [DeleteFolderWithData] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Sends a data object to be stored under a folder entity identifier, taking the same
        /// folderEntityID parameter as FetchData and DeleteFolderWithData.
        /// </summary>
        public virtual void SaveFolderWithData(AbstractUserContext context, string folderEntityID, ApplicationStoreData data)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"SaveFolderWithData");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginSaveFolderWithData
(context, folderEntityID, data, null, null);
                // No result comes back; the method either completes or throws.
                serviceClient.EndSaveFolderWithData(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SaveFolderWithData] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Unlike Create, this takes only the user context and a data object, with no name,
        /// description or parent folder, and returns the string the service produces.
        /// </summary>
        public virtual string CreateAppStoreItem(AbstractUserContext userContext, ApplicationStoreData appStoreData)
        {
            // The operation name in the profiler entry keeps this call's entry apart from
            // Create's.
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"CreateAppStoreItem");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateAppStoreItem] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginCreateAppStoreItem
(userContext, appStoreData, null, null);
                return serviceClient.EndCreateAppStoreItem(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateAppStoreItem] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateAppStoreItem] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Uploads a TitleDescriptionAndFile against an entity identifier. AddBetaModuleFile and
        /// AddIconFile have the same signature and differ only in the operation they invoke, so
        /// swapping one for another compiles but calls the wrong operation.
        /// </summary>
        public virtual void AddModuleFile(AbstractUserContext userContext, string entityId, TitleDescriptionAndFile file)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"AddModuleFile");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [AddModuleFile] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                // The file object travels as one argument of the call, so any limit on its size
                // comes from the binding chosen above and not from this method.
                var result = serviceClient.BeginAddModuleFile
(userContext, entityId, file, null, null);
                serviceClient.EndAddModuleFile(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddModuleFile] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddModuleFile] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Returns the FileData for an application store identifier. The parameter is named
        /// applicationStoreId while AddModuleFile takes entityId; this method forwards its argument
        /// without mapping one to the other.
        /// </summary>
        public virtual FileData GetModuleFile(AbstractUserContext userContext, string applicationStoreId)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"GetModuleFile");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetModuleFile] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginGetModuleFile
(userContext, applicationStoreId, null, null);
                // A null result from the service is handed back to the caller as it is.
                return serviceClient.EndGetModuleFile(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetModuleFile] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetModuleFile] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Sends an identifier and a FileData to the UpdateModuleFile operation, a different
        /// argument type from the TitleDescriptionAndFile that AddModuleFile takes. The parameter
        /// is named betaModuleFileId, as in UpdateBetaModuleFile, but the operation called here is
        /// UpdateModuleFile; the name alone does not pick the beta operation.
        /// </summary>
        public virtual void UpdateModuleFile(AbstractUserContext userContext, string betaModuleFileId, FileData data)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"UpdateModuleFile");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [UpdateModuleFile] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginUpdateModuleFile
(userContext, betaModuleFileId, data, null, null);
                serviceClient.EndUpdateModuleFile(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [UpdateModuleFile] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [UpdateModuleFile] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Same shape as AddModuleFile, but bound to the AddBetaModuleFile operation in the
        /// profiler entry, the log tags and the Begin and End pair, which is how the two calls show
        /// up separately in logs and profiling.
        /// </summary>
        public virtual void AddBetaModuleFile(AbstractUserContext userContext, string entityId, TitleDescriptionAndFile file)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"AddBetaModuleFile");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [AddBetaModuleFile] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginAddBetaModuleFile
(userContext, entityId, file, null, null);
                serviceClient.EndAddBetaModuleFile(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddBetaModuleFile] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddBetaModuleFile] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Matches GetModuleFile line for line apart from the operation it calls and the names in
        /// its log and profiler strings.
        /// </summary>
        public virtual FileData GetBetaModuleFile(AbstractUserContext userContext, string applicationStoreId)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"GetBetaModuleFile");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetBetaModuleFile] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                // The IAsyncResult from BeginGetBetaModuleFile has to go to EndGetBetaModuleFile
                // on the same client object, which is why both calls use serviceClient.
                var result = serviceClient.BeginGetBetaModuleFile
(userContext, applicationStoreId, null, null);
                return serviceClient.EndGetBetaModuleFile(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetBetaModuleFile] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetBetaModuleFile] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Forwards an identifier and a FileData to the UpdateBetaModuleFile operation and waits
        /// for it to finish; only an exception signals failure.
        /// </summary>
        public virtual void UpdateBetaModuleFile(AbstractUserContext userContext, string betaModuleFileId, FileData data)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"UpdateBetaModuleFile");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [UpdateBetaModuleFile] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginUpdateBetaModuleFile
(userContext, betaModuleFileId, data, null, null);
                serviceClient.EndUpdateBetaModuleFile(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [UpdateBetaModuleFile] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [UpdateBetaModuleFile] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Fetches every application store item in one request and returns the array as the service
        /// sends it; there is no paging or filtering here, so the whole list is held in memory at
        /// once.
        /// </summary>
        public virtual ApplicationStoreData[] GetAllApplicationStoreItems(AbstractUserContext abstractUserContext)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"GetAllApplicationStoreItems");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllApplicationStoreItems] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                // Only the user context is sent. The parameter is named abstractUserContext here
                // but takes the same first-argument place that context and userContext take in the
                // other methods.
                var result = serviceClient.BeginGetAllApplicationStoreItems
(abstractUserContext, null, null);
                return serviceClient.EndGetAllApplicationStoreItems(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllApplicationStoreItems] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllApplicationStoreItems] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Looks up one item by identifier; whatever the service does for an unknown identifier,
        /// returning null or raising a fault, reaches the caller unchanged through the return or
        /// the rethrow.
        /// </summary>
        public virtual ApplicationStoreData GetApplicationStoreItemById(AbstractUserContext userContext, string applicationId)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"GetApplicationStoreItemById");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetApplicationStoreItemById] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginGetApplicationStoreItemById
(userContext, applicationId, null, null);
                return serviceClient.EndGetApplicationStoreItemById(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetApplicationStoreItemById] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetApplicationStoreItemById] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Same lookup by name instead of identifier. The name is sent exactly as given, so any
        /// trimming or case handling happens on the service side or not at all.
        /// </summary>
        public virtual ApplicationStoreData GetApplicationStoreItemByName(AbstractUserContext userContext, string applicationName)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"GetApplicationStoreItemByName");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetApplicationStoreItemByName] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginGetApplicationStoreItemByName
(userContext, applicationName, null, null);
                return serviceClient.EndGetApplicationStoreItemByName(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetApplicationStoreItemByName] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetApplicationStoreItemByName] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Returns icon content as FileData for an application identifier; it takes applicationId
        /// where AddIconFile takes entityId.
        /// </summary>
        public virtual FileData GetIconData(AbstractUserContext userContext, string applicationId)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"GetIconData");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetIconData] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginGetIconData
(userContext, applicationId, null, null);
                return serviceClient.EndGetIconData(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetIconData] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetIconData] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Sends an icon file against an entity identifier, with the same signature as
        /// AddModuleFile and AddBetaModuleFile.
        /// </summary>
        public virtual void AddIconFile(AbstractUserContext userContext, string entityId, TitleDescriptionAndFile file)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"AddIconFile");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [AddIconFile] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginAddIconFile
(userContext, entityId, file, null, null);
                serviceClient.EndAddIconFile(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddIconFile] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddIconFile] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Asks the DeleteItemIcon operation to act on an application identifier; nothing is
        /// returned, and the outcome for an item with no icon is decided by the service.
        /// </summary>
        public virtual void DeleteItemIcon(AbstractUserContext userContext, string applicationId)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"DeleteItemIcon");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteItemIcon] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginDeleteItemIcon
(userContext, applicationId, null, null);
                serviceClient.EndDeleteItemIcon(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [DeleteItemIcon] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DeleteItemIcon] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
        /// <summary>
        /// Returns ApplicationStoreDataResult elements, a different element type from
        /// GetAllApplicationStoreItems, in a single reply with no paging, so the reply size is
        /// bounded only by the binding.
        /// </summary>
        public virtual ApplicationStoreDataResult[] GetAllApplicationStoreItemsWithIcons(AbstractUserContext userContext)
        {
            string profileData = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", @"GetAllApplicationStoreItemsWithIcons");
            
            var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + @"ApplicationStoreService" : this.Url;
            
            var serviceClient = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllApplicationStoreItemsWithIcons] calling");

                TorveNor.ClientsProfiler.CallingApi(profileData);
                var result = serviceClient.BeginGetAllApplicationStoreItemsWithIcons
(userContext, null, null);
                // The End call reads the whole array before the finally block closes the client,
                // so the caller receives a complete array that no longer needs the channel.
                return serviceClient.EndGetAllApplicationStoreItemsWithIcons(result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllApplicationStoreItemsWithIcons] error calling");
                
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllApplicationStoreItemsWithIcons] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
                CloseClient(serviceClient);
                TorveNor.ClientsProfiler.Done(profileData);
            }
        }
    }
}
