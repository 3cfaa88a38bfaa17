/*
 * Exposes the operations of the IFurnitureService contract as blocking calls, and every method
 * follows the same sequence. A method picks its binding and endpoint from the instance's Binding
 * and Url, falling back to ServiceClientFactory when either is null. It then builds a fresh
 * FurnitureServiceWCFClient, starts the operation with the Begin method and waits on the matching
 * End method. Around the call it registers a profiler token and logs the start, any failure and
 * the elapsed seconds; in a finally block it marks the token done and passes the client to
 * CloseWcfClient. No channel is kept between calls, and the only instance state read is Binding,
 * Url and log.
 */
using TorveNor;
using TorveNor.Utilities;
using TorveNor.SL;
using System;
using System.Windows;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Decisions.Tasks.Service.CMDB;

namespace Decisions.Tasks.Service.CMDB {
    public partial class FurnitureServiceClient {
        
        /// <summary>
        /// Returns the bool from the service's EnsureFolderName unchanged. No argument is checked
        /// here, so a null parent id or name reaches the service as given. Every public method in
        /// this class is virtual, so a subclass can override one call without touching the others.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
			// The token is built from the contract name and the operation name before anything
			// else. The same token then goes to CallingApi just before the request and to Done in
			// the finally block, so each call is paired with exactly one Done.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "EnsureFolderName");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			// A null Binding means the shared ServiceClientFactory binding is used, and a non-null
			// one overrides it for this instance only. The check runs on every call, so assigning
			// Binding later takes effect on the next call with nothing to rebuild.
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				// The endpoint is plain concatenation with no separator added. A BaseUrl of
				// "base/" gives "base/FurnitureService", while "base" would give
				// "baseFurnitureService", so the shared base address must already end with its
				// separator.
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			// A new proxy is built for each call and released in the finally block. Concurrent
			// calls on one instance therefore never share a channel, and a channel that failed in
			// one call is never reused by the next.
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			// The start time is taken after the proxy is built, so the logged duration covers the
			// start log entry, the profiler notice and the remote round trip, but not client
			// construction.
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				// The callback and state arguments are both null, and End is called straight away
				// on the returned IAsyncResult. Under the asynchronous pattern End blocks until
				// the reply arrives, so the method runs synchronously on the caller's thread.
				System.IAsyncResult result = serviceInterface.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
                // End also rethrows any service fault or communication error raised during the
                // operation, which is how failures reach the catch block below.
                return serviceInterface.EndEnsureFolderName(result);
            }
            catch (System.Exception e) {
                // The error is logged together with the exception and then rethrown with a bare
                // throw. Callers see the original exception type and stack trace, because nothing
                // is swallowed or translated here.
                this.log.LogError(null, e, "[CLIENT] [EnsureFolderName] error calling");
                throw;
            }
            finally {
				// The finally block runs on success, on return and on rethrow alike. The elapsed
				// time is rounded to two decimals with Math.Round's default round-half-to-even
				// rule, so 1.23456 seconds logs as "1.23s" and 0.125 seconds as "0.12s".
				this.log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                // The token is closed and the proxy released only after the duration is logged.
                // Keeping both in finally means an exception thrown by End still frees the client.
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// Same per-call sequence as EnsureFolderName but with no result. The folder id is
        /// forwarded unchanged, and the method returns only once the service has finished.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "MoveAsRootFolder");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginMoveAsRootFolder(userContext, folderId, null, null);
                // End is called even though it returns nothing. That call is what makes the method
                // wait for completion, and it is what carries a service error into the catch
                // block.
                serviceInterface.EndMoveAsRootFolder(result);
                // The explicit return still runs the finally block, so the duration log, the
                // profiler Done and the client release all happen before control leaves.
                return;
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [MoveAsRootFolder] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// The state is forwarded as a raw string, and no allowed values are checked or mapped on
        /// this side. Any check of its value is left to the service, and a rejection arrives as the
        /// exception rethrown below.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SetFolderState");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginSetFolderState(userContext, folderId, state, null, null);
                // As with the other void operations, waiting on End is required here. Without it
                // the method would return before the service had applied the new state.
                serviceInterface.EndSetFolderState(result);
                return;
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SetFolderState] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// Returns the array exactly as End delivers it. This method does not replace a null with
        /// an empty array, so callers that enumerate the result must allow for either.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderEntitySummaries");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				// Only the user context and folder id are sent. The two trailing nulls are the
				// unused callback and state of the Begin call.
				System.IAsyncResult result = serviceInterface.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
                return serviceInterface.EndGetFolderEntitySummaries(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetFolderEntitySummaries] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// The id and the enabled flag are passed to BeginAddRootNodeFolder in that order. Unlike
        /// AddRootNodeFolderObject, the caller supplies only an id and a flag rather than a whole
        /// RootNodeFolder.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "AddRootNodeFolder");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
                serviceInterface.EndAddRootNodeFolder(result);
                return;
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [AddRootNodeFolder] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// The RootNodeFolder instance is handed to the proxy as is. It has to be serializable
        /// under the contract's data contract rules for the request to be sent; otherwise the
        /// failure surfaces from Begin or End and is logged and rethrown.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "AddRootNodeFolderObject");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				// The object is the only payload besides the user context. Any field the caller
				// leaves unset is sent in its default state, because nothing is filled in here.
				System.IAsyncResult result = serviceInterface.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
                serviceInterface.EndAddRootNodeFolderObject(result);
                return;
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [AddRootNodeFolderObject] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// The returned RootNodeFolder comes straight from End. If no root node matches, the result
        /// is whatever the service sends, null included, and no default is added here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetRootNodeByFolderId");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
                return serviceInterface.EndGetRootNodeByFolderId(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetRootNodeByFolderId] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// This method takes only the user context, so its Begin call has just the two trailing
        /// null arguments for callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllEnabledRootNodeFolders");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
                // The array is returned without any filtering on this side. Whatever selection the
                // service applies is the only one, and an empty or null result passes through
                // unchanged.
                return serviceInterface.EndGetAllEnabledRootNodeFolders(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// Each method repeats the binding and URL resolution inline rather than sharing a helper.
        /// A change to the default service address or the fallback rule therefore has to be made in
        /// every method, this one included.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetSubFolderInfo");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginGetSubFolderInfo(userContext, folderId, null, null);
                // The SubFolderInfo array is returned as received. No sorting, deduplication or
                // null handling is done on the client side.
                return serviceInterface.EndGetSubFolderInfo(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetSubFolderInfo] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// The path string is returned unchanged, with no trimming, separator handling or caching
        /// on the client side. Each call goes to the service again through a new proxy.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderPath");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginGetFolderPath(userContext, folderId, null, null);
                return serviceInterface.EndGetFolderPath(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetFolderPath] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// Five arguments are forwarded in declaration order. Because folderId and textToSearch are
        /// both strings, swapping them in the Begin call would still compile, so the order must be
        /// kept in line with the contract by hand.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SearchEntitiesWithFilters");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				// The types and filterNames arrays go to the proxy as they are, so a null array is
				// sent as null and an empty one as empty. Neither case is normalised here.
				System.IAsyncResult result = serviceInterface.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
                return serviceInterface.EndSearchEntitiesWithFilters(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SearchEntitiesWithFilters] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// Same argument order as SearchEntitiesWithFilters with the search text left out: types,
        /// folderId, then filterNames. The result array is returned exactly as End provides it.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetEntitiesWithFilters");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
                return serviceInterface.EndGetEntitiesWithFilters(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetEntitiesWithFilters] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// No folder id is taken, so the request is shaped only by the types and filterNames
        /// arrays. Null arrays are not replaced before sending.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetRootFoldersWithFilters");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
                return serviceInterface.EndGetRootFoldersWithFilters(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// The argument order types, folderId, filterNames matches GetEntitiesWithFilters. Keeping
        /// the two aligned makes it easy to see that they send the same filter inputs for different
        /// result types.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetSubFoldersWithFilters");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
                return serviceInterface.EndGetSubFoldersWithFilters(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// The bool returned by EndFilterEntity is passed back directly. A failed call never turns
        /// into false, because it throws instead, so a false result always means the service itself
        /// answered false.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "FilterEntity");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginFilterEntity(userContext, entityId, filterNames, null, null);
                // If filterNames is null or empty it is still sent as given. How the service
                // treats either case decides the returned value.
                return serviceInterface.EndFilterEntity(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [FilterEntity] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// The folder id is passed positionally to BeginGetFolderSummary, and the summary array is
        /// returned unmodified. A null or empty result is left for the caller to handle.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderSummary");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginGetFolderSummary(userContext, folderID, null, null);
                // The value is returned from inside try, but the finally block still logs the
                // duration, marks the token done and closes the proxy before the caller receives
                // it.
                return serviceInterface.EndGetFolderSummary(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            }
            finally {
				this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
        
        /// <summary>
        /// Follows the same sequence as GetFolderSummary with the same single folder id argument,
        /// but uses the GetFolderStateSummary operation, profiler name and log tag. Copying between
        /// the two therefore means changing every occurrence of the operation name consistently.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderStateSummary");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IFurnitureService serviceInterface;
			System.DateTime beginTime;
			if(this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			if(this.Url == null) {
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			}
			else {
				url = this.Url;
			}
			serviceInterface = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			beginTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = serviceInterface.BeginGetFolderStateSummary(userContext, folderID, null, null);
                return serviceInterface.EndGetFolderStateSummary(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetFolderStateSummary] error calling");
                throw;
            }
            finally {
				// Because the duration is logged inside finally, a failed call still produces an
				// [END] entry. Each failure therefore leaves a "calling" line, an error line and
				// an [END] line in that order, tagged with the operation name.
				this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseWcfClient(serviceInterface);
            }
        }
    }
}
