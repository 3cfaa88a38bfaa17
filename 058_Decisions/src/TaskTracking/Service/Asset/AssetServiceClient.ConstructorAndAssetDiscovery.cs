/*
 * Wraps each asset-service operation in a blocking client call: every method chooses a binding and
 * endpoint address, builds a fresh AssetServiceWCFClient, starts the operation through its Begin
 * method and waits on the matching End method for the result. The instance Binding and Url win,
 * and when either is null the process-wide ServiceClientFactory default fills in, with the address
 * formed as BaseUrl plus "AssetService". Around each call a profiler entry is created, marked as
 * calling and then finished, and debug lines record the start and the elapsed seconds. Failures
 * are logged and rethrown unchanged, and once the try block is entered the proxy is passed to
 * CloseProxy whatever the outcome.
 */
using System;
using System.ServiceModel;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using Decisions.Tasks.Service.CMDB;

namespace Decisions.TaskTracking.Service.Asset
{
    public partial class AssetServiceClient
    {
        /// <summary>
        /// Shared by every method on this instance; each entry carries the operation name in
        /// brackets, so log lines from calls that overlap can still be told apart.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("AssetServiceClient");

        /// <summary>
        /// Sets nothing itself, so while Binding and Url stay null, every operation falls back to
        /// the ServiceClientFactory binding and base URL.
        /// </summary>
        public AssetServiceClient()
        {
        }

        /// <summary>
        /// Returns the peripheral items the service reports for the given user context; the array
        /// comes straight from the End call with no filtering here, so a null or empty result is
        /// passed through as received.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.AbstractPeripheralItem[] GetMyPeripherals(AbstractUserContext userContext)
        {
            // Created before any setup so the same id can be marked as calling inside the try
            // block and closed in finally, tying the three profiler calls to one request.
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyPeripherals");
            System.ServiceModel.Channels.Binding b;
            // A per-instance binding takes precedence, and the factory default is used only when
            // none was set, so one client can use another transport without changing the global
            // setting.
            if(this.Binding != null)
            {
                b = this.Binding;
            }
            else
            {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string u;                        
            if(this.Url != null)
            {
                u = this.Url;
            }
            else
            {
                // Plain concatenation with no separator, so BaseUrl must already end with whatever
                // the address needs before the service name; a base ending in a slash yields that
                // base followed directly by AssetService.
                u = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";
            }
            // A new proxy is built for every call and not kept on the instance, so no channel is
            // shared between calls and each one is released in finally.
            IAssetService serv = new AssetServiceWCFClient(b,new System.ServiceModel.EndpointAddress(u));    
			// Taken after the proxy is built, so the elapsed time logged at the end covers
			// logging, profiler marking and the remote call but not channel construction.
			DateTime __startTime = DateUtilities.Now();     
            try
            {
                   
			    log.LogDebug(null, "[CLIENT] [GetMyPeripherals] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(callId);
                // No callback or state is given; the handle goes straight to End, which blocks
                // until the reply arrives, so the method behaves synchronously and service faults
                // surface as exceptions from End.
                System.IAsyncResult __res = serv.BeginGetMyPeripherals(userContext,null,null);
                return serv.EndGetMyPeripherals(__res);
            }
            catch(System.Exception ex)
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the service failure itself rather than a wrapper.
                log.LogError(null, ex,"[CLIENT] [GetMyPeripherals] error calling");
                throw;
            }
            finally
            {
                // Runs on success and on failure alike; the duration is rounded to two decimals,
                // so 1.23456 seconds is logged as 1.23s.
                log.LogDebug(null, "[CLIENT] [GetMyPeripherals] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds,2) + "s", new object[0]);
                // CloseProxy runs before the profiler entry is finished, so the profiled time
                // includes releasing the proxy.
                CloseProxy(serv);
				TorveNor.ClientsProfiler.Done(callId);                
            }
        }
        /// <summary>
        /// Same request sequence as GetMyPeripherals, returning the office equipment items for the
        /// user context exactly as the service supplies them.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem[] GetMyOfficeEquipment(AbstractUserContext userContext)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyOfficeEquipment");
            System.ServiceModel.Channels.Binding b;
            if(this.Binding != null)
            {
                b = this.Binding;
            }
            else
            {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string u;                        
            if(this.Url != null)
            {
                u = this.Url;
            }
            else
            {
                u = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService serv = new AssetServiceWCFClient(b,new System.ServiceModel.EndpointAddress(u));    
			DateTime __startTime = DateUtilities.Now();     
            try
            {
                   
			    log.LogDebug(null, "[CLIENT] [GetMyOfficeEquipment] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(callId);
                System.IAsyncResult __res = serv.BeginGetMyOfficeEquipment(userContext,null,null);
                return serv.EndGetMyOfficeEquipment(__res);
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetMyOfficeEquipment] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyOfficeEquipment] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds,2) + "s", new object[0]);
                CloseProxy(serv);
				TorveNor.ClientsProfiler.Done(callId);                
            }
        }
        /// <summary>
        /// Links a task to an asset by their ids; nothing here checks the two strings for null or
        /// empty values, so they are forwarded as given.
        /// </summary>
        public virtual void AssociateTaskToAsset(AbstractUserContext userContext, string assetId, string taskId)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AssociateTaskToAsset");
            System.ServiceModel.Channels.Binding b;
            if(this.Binding != null)
            {
                b = this.Binding;
            }
            else
            {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string u;                        
            if(this.Url != null)
            {
                u = this.Url;
            }
            else
            {
                u = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService serv = new AssetServiceWCFClient(b,new System.ServiceModel.EndpointAddress(u));    
			DateTime __startTime = DateUtilities.Now();     
            try
            {
                   
			    log.LogDebug(null, "[CLIENT] [AssociateTaskToAsset] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(callId);
                System.IAsyncResult __res = serv.BeginAssociateTaskToAsset(userContext, assetId, taskId,null,null);
                // End is still needed for a void operation: it waits for completion and is where a
                // service fault becomes an exception, so without it the method would return
                // without waiting and lose any failure.
                serv.EndAssociateTaskToAsset(__res);
                return;                
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [AssociateTaskToAsset] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AssociateTaskToAsset] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds,2) + "s", new object[0]);
                CloseProxy(serv);
				TorveNor.ClientsProfiler.Done(callId);                
            }
        }
        /// <summary>
        /// Fetches every asset record the service returns for the context in a single array; no
        /// paging or filtering is applied here, so the whole set arrives in one reply.
        /// </summary>
        public virtual AssetData[] GetAllAssets(AbstractUserContext userContext)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllAssets");
            System.ServiceModel.Channels.Binding b;
            if(this.Binding != null)
            {
                b = this.Binding;
            }
            else
            {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string u;                        
            if(this.Url != null)
            {
                u = this.Url;
            }
            else
            {
                u = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService serv = new AssetServiceWCFClient(b,new System.ServiceModel.EndpointAddress(u));    
			DateTime __startTime = DateUtilities.Now();     
            try
            {
                   
			    log.LogDebug(null, "[CLIENT] [GetAllAssets] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(callId);
                System.IAsyncResult __res = serv.BeginGetAllAssets(userContext,null,null);
                return serv.EndGetAllAssets(__res);
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [GetAllAssets] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllAssets] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds,2) + "s", new object[0]);
                CloseProxy(serv);
				TorveNor.ClientsProfiler.Done(callId);                
            }
        }
        /// <summary>
        /// Sends the discovery settings and waits for the service to finish; because End blocks,
        /// the caller is held for as long as the operation takes, and the END log line records that
        /// duration.
        /// </summary>
        public virtual void DiscoverAssetsOnNetwork(AbstractUserContext userContext, DiscoverySettings discoverySettings)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "DiscoverAssetsOnNetwork");
            System.ServiceModel.Channels.Binding b;
            if(this.Binding != null)
            {
                b = this.Binding;
            }
            else
            {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string u;                        
            if(this.Url != null)
            {
                u = this.Url;
            }
            else
            {
                u = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService serv = new AssetServiceWCFClient(b,new System.ServiceModel.EndpointAddress(u));    
			DateTime __startTime = DateUtilities.Now();     
            try
            {
                   
			    log.LogDebug(null, "[CLIENT] [DiscoverAssetsOnNetwork] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(callId);
                System.IAsyncResult __res = serv.BeginDiscoverAssetsOnNetwork(userContext, discoverySettings,null,null);
                // Returning normally from End is the only sign of success for this void call; any
                // error reaches the catch block below.
                serv.EndDiscoverAssetsOnNetwork(__res);
                return;                
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [DiscoverAssetsOnNetwork] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DiscoverAssetsOnNetwork] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds,2) + "s", new object[0]);
                CloseProxy(serv);
				TorveNor.ClientsProfiler.Done(callId);                
            }
        }
        /// <summary>
        /// Forwards the new manufacturer object and returns nothing, so success is known only by
        /// End returning without an exception.
        /// </summary>
        public virtual void CreateManufacturer(AbstractUserContext usercontext, Manufacturer newManufacturer)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateManufacturer");
            System.ServiceModel.Channels.Binding b;
            if(this.Binding != null)
            {
                b = this.Binding;
            }
            else
            {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string u;                        
            if(this.Url != null)
            {
                u = this.Url;
            }
            else
            {
                u = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService serv = new AssetServiceWCFClient(b,new System.ServiceModel.EndpointAddress(u));    
			DateTime __startTime = DateUtilities.Now();     
            try
            {
                   
			    log.LogDebug(null, "[CLIENT] [CreateManufacturer] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(callId);
                System.IAsyncResult __res = serv.BeginCreateManufacturer(usercontext, newManufacturer,null,null);
                serv.EndCreateManufacturer(__res);
                return;                
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [CreateManufacturer] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateManufacturer] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds,2) + "s", new object[0]);
                CloseProxy(serv);
				TorveNor.ClientsProfiler.Done(callId);                
            }
        }
        /// <summary>
        /// Creates an asset with a caller-chosen id, name, description and parent folder id along
        /// with its data, forwarding all of them unchanged to the service.
        /// </summary>
        public virtual void CreateAssetWithId(AbstractUserContext usercontext, string id, string name, string description, string parentFolderID, AssetData data)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateAssetWithId");
            System.ServiceModel.Channels.Binding b;
            if(this.Binding != null)
            {
                b = this.Binding;
            }
            else
            {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string u;                        
            if(this.Url != null)
            {
                u = this.Url;
            }
            else
            {
                u = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService serv = new AssetServiceWCFClient(b,new System.ServiceModel.EndpointAddress(u));    
			DateTime __startTime = DateUtilities.Now();     
            try
            {
                   
			    log.LogDebug(null, "[CLIENT] [CreateAssetWithId] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(callId);
                // Arguments are positional, so swapping two of the string values would still
                // compile and silently send them into the wrong fields of the request.
                System.IAsyncResult __res = serv.BeginCreateAssetWithId(usercontext, id , name , description , parentFolderID , data,null,null);
                serv.EndCreateAssetWithId(__res);
                return;                
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex,"[CLIENT] [CreateAssetWithId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateAssetWithId] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds,2) + "s", new object[0]);
                // Released here as in every other method, so the proxy built for this call is
                // handed back on both success and failure paths.
                CloseProxy(serv);
				TorveNor.ClientsProfiler.Done(callId);                
            }
        }
    }
}
