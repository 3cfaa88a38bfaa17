/*
 * Wraps the folder, tag and root-node operations of the IContractService WCF contract so that
 * callers get logging, profiling and channel cleanup around each remote call. Each public method
 * follows the same sequence: register an API call with ClientsProfiler, choose the binding and URL
 * (the instance's Binding and Url, else the ServiceClientFactory defaults), build a new
 * ContractServiceWCFClient, forward its arguments unchanged to the same-named operation, and
 * return the service's result. A failure is logged and rethrown. The finally block logs the
 * elapsed seconds, hands the proxy to CloseClient, and then marks the profiled call done.
 */
using System;

using System.ServiceModel;
using System.ServiceModel.Channels;

using TorveNor;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;

namespace Decisions.ApplicationStore.Service.AppStore {
	public partial class ContractServiceClient {

		#region ContractService Members

		/// <summary>
		/// Returns the action array exactly as the service sends it. The client adds no filtering
		/// or null handling, so an empty or null result reaches the caller unchanged. The sequence
		/// here is the template that every method below repeats. Only the operation name in the
		/// literal strings, the parameters and the void-or-value return differ, so a change to the
		/// pattern must be made in every method.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
            // The returned id is the handle that links the CallingApi and Done calls below for
            // this one invocation. The interface and operation names are literal strings, so
            // renaming the method or the contract does not update what the profiler records.
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetCreateRootFolderActions");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			// Only a null Binding selects the factory default. A binding assigned on this instance
			// overrides it for every later call.
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			// No separator is inserted before "ContractService", so BaseUrl must already end with
			// one. A null BaseUrl concatenates as empty and leaves the relative "ContractService".
			// Only a null Url triggers the fallback, so an empty Url is passed on as it is.
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			// This runs before the try block. If the EndpointAddress constructor rejects the URL,
			// for example a relative or malformed one, that exception skips the error log,
			// CloseClient and ClientsProfiler.Done below.
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            // The start time is taken after the proxy is built, so the logged duration covers the
            // remote call but not proxy construction.
            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
                // Marks the moment the remote call begins. This separates proxy setup, which
                // follows CreateApiCall, from the call itself.
                ClientsProfiler.CallingApi(apiCallId);
				// The result is fully received before the finally block runs, so closing the proxy
				// afterwards does not affect the returned array.
				return proxy.GetCreateRootFolderActions(userContext, actionTypes);
			} catch (Exception e) {
                // The bare throw rethrows the original exception with its stack trace. Service
                // faults and communication errors therefore reach the caller unchanged after being
                // logged.
                log.LogError(null, e, "[CLIENT] [GetCreateRootFolderActions] error calling");
				throw;
			} finally {
                // Elapsed time is rounded to two decimals, so 1.234 seconds logs as "1.23s" and
                // anything under 0.005 seconds logs as "0s". The line runs before CloseClient, so
                // channel shutdown time is not included.
                log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                // Runs on success and on failure, so the channel is released whichever way the
                // call ends.
                CloseClient(proxy);
                // Called last, so the profiled span for apiCallId includes the channel close as
                // well as the call.
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// Same sequence as GetCreateRootFolderActions, with folderId also forwarded. The client
		/// does not validate folderId; a null or unknown id is left for the service to handle.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String folderId)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetCreateSubFolderActions");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// The returned array is the service's answer for the given folder, passed through
				// unmodified.
				return proxy.GetCreateSubFolderActions(userContext, actionTypes, folderId);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// A void operation: success is signalled only by returning without an exception. Callers
		/// cannot tell from this method whether the service changed anything.
		/// </summary>
		public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CommitAdditionalFolderData");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			// A new WCF client is built on every call and is closed after it, not cached, so each
			// request opens its own channel; the binding and URL are re-read each time, so
			// changing Binding or Url between calls takes effect on the next call.
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// There is no result to return, so control falls through to the finally block
				// after the call completes.
				proxy.CommitAdditionalFolderData(userContext, folderId, data);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// Returns the entity headers the service reports for tagName. An empty or null tagName is
		/// forwarded without a client-side check.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagName)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetTaggedEntities");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// The header array is returned as received, with no client-side sorting or
				// de-duplication.
				return proxy.GetTaggedEntities(userContext, tagName);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// Identical in mechanics to GetTaggedEntities. The only differences are the service
		/// operation invoked and the parameter name.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagToSearch)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchTaggedEntities");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// Whatever matching rule applies to tagToSearch is applied by the service; the
				// client forwards the string verbatim.
				return proxy.SearchTaggedEntities(userContext, tagToSearch);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// Forwards preserveSubFolders unchanged. How subfolders are treated in either case is
		/// decided entirely by the service.
		/// </summary>
		public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean preserveSubFolders)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DeleteFolder");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// A void call: a failed delete surfaces only as the rethrown exception from the
				// catch block below.
				proxy.DeleteFolder(userContext, folderID, preserveSubFolders);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [DeleteFolder] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// Passes both folder ids straight through. The client does not check that they differ or
		/// that either exists.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.String newParentFolderID)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DeleteFolderMoveChildFoldersToNewFolder");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// Both the delete and the move happen in this single service operation. The client
				// makes no separate calls, so it has no partial state to undo.
				proxy.DeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// Returns the service's Boolean as is. A failure is not converted to false but propagates
		/// as an exception, so callers must handle both outcomes.
		/// </summary>
		public virtual System.Boolean EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String name, System.Boolean isRootFolder)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "EnsureFolderName");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// isRootFolder is forwarded alongside parentFolderId, so any rule about ignoring
				// the parent for root folders belongs to the service.
				return proxy.EnsureFolderName(userContext, parentFolderId, name, isRootFolder);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [EnsureFolderName] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// Takes only the folder id. Where the folder ends up is determined by the service
		/// operation, not by any argument sent from here.
		/// </summary>
		public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "MoveAsRootFolder");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// A void call whose only client-visible outcome is normal return or a rethrown
				// exception.
				proxy.MoveAsRootFolder(userContext, folderId);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [MoveAsRootFolder] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// The state is an unvalidated string sent verbatim. Spelling or casing mismatches are
		/// detected only by the service, if at all.
		/// </summary>
		public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String state)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetFolderState");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// Nothing is cached locally, so a later read of the folder needs another remote
				// call to see the new state.
				proxy.SetFolderState(userContext, folderId, state);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [SetFolderState] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// Returns one summary array per call. Each call opens and closes its own channel, so
		/// repeated calls in a loop pay full setup cost each time.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderEntitySummaries");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// The summaries are returned exactly as the service sends them.
				return proxy.GetFolderEntitySummaries(userContext, folderId);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFolderEntitySummaries] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}
		
		/// <summary>
		/// isEnabled is forwarded as given. Whether adding an existing folder again is allowed or
		/// updates it is up to the service.
		/// </summary>
		public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean isEnabled)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddRootNodeFolder");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// A void call; a rejected add surfaces only as the rethrown exception.
				proxy.AddRootNodeFolder(userContext, folderID, isEnabled);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [AddRootNodeFolder] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// Sends a whole RootNodeFolder object rather than an id and a flag. The object is
		/// serialized by WCF for the request, so later changes the caller makes to it locally are
		/// not sent.
		/// </summary>
		public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
		{
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddRootNodeFolderObject");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// Like the other void operations, completion without an exception is the only
				// success signal.
				proxy.AddRootNodeFolderObject(userContext, rootNodeFolder);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [AddRootNodeFolderObject] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

		/// <summary>
		/// Returns whatever RootNodeFolder the service finds for folderID. The client performs no
		/// null check, so a missing entry arrives however the service represents it.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetRootNodeByFolderId");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// The result is returned before CloseClient runs, and it stays usable after the
				// channel closes.
				return proxy.GetRootNodeByFolderId(userContext, folderID);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetRootNodeByFolderId] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

    /// <summary>
    /// Takes only the user context. Which root nodes count as enabled is decided by the service.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEnabledRootNodeFolders");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// The array is returned as received, with no client-side filtering of disabled
				// entries.
				return proxy.GetAllEnabledRootNodeFolders(userContext);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

    /// <summary>
    /// Mirrors GetAllEnabledRootNodeFolders but calls a different operation that returns
    /// SpecialRootNodeFolder items.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.RootNodes.SpecialRootNodeFolder[] GetAllEnabledSpecialRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEnabledSpecialRootNodeFolders");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [GetAllEnabledSpecialRootNodeFolders] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// No result is merged with or checked against GetAllEnabledRootNodeFolders;
				// callers that need both make two separate remote calls.
				return proxy.GetAllEnabledSpecialRootNodeFolders(userContext);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllEnabledSpecialRootNodeFolders] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [GetAllEnabledSpecialRootNodeFolders] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

    /// <summary>
    /// SubFolderInfo resolves through the using directives at the top of the file, yet it is the
    /// same service pass-through as the fully qualified methods.
    /// </summary>
    public virtual SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSubFolderInfo");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// The subfolder information comes back unmodified; any ordering is the service's.
				return proxy.GetSubFolderInfo(userContext, folderId);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetSubFolderInfo] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}

    /// <summary>
    /// Returns the path string built by the service. The client neither parses nor normalizes it.
    /// </summary>
    public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderPath");
            #region Service Proxy Creation
            // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

            DateTime start = DateTime.Now;
			try { 
                log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
				// A null or empty path from the service is passed straight back to the caller.
				return proxy.GetFolderPath(userContext, folderId);
			} catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFolderPath] error calling");
				throw;
			} finally {
                log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                CloseClient(proxy);
                ClientsProfiler.Done(apiCallId);
            }
		}
		
	  /// <summary>
	  /// Uses short type names through the using directives. Its behaviour matches the other
	  /// value-returning methods: fresh proxy, profiling, logging, rethrow and close.
	  /// </summary>
	  public virtual FolderSummary[] GetFolderSummary(AbstractUserContext userContext, string folderID) {
      string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderSummary");
      #region Service Proxy Creation
      // Create Binding 
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) { binding = TorveNor.ServiceClientFactory.Binding; } else { binding = this.Binding; }
			// Create URL 
			string serviceUrl;
			if (this.Url == null) { serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; } else { serviceUrl = this.Url; }
										
			IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			#endregion

      DateTime start = DateTime.Now;
			try { 
        log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
        ClientsProfiler.CallingApi(apiCallId);
				// The summary array is returned before the finally block closes the channel.
				return proxy.GetFolderSummary(userContext, folderID);
			} catch (Exception e) {
        log.LogError(null, e, "[CLIENT] [GetFolderSummary] error calling");
				throw;
			} finally {
        log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
        CloseClient(proxy);
        ClientsProfiler.Done(apiCallId);
      }
    }
    
		#endregion

		/// <summary>
		/// Static and stateless: it shuts down only the proxy it is given. Every public method in
		/// this class calls it from its finally block.
		/// </summary>
		private static void CloseClient(object proxy)
		{
			// A proxy that is not an ICommunicationObject has no channel to close, so the method
			// returns without doing anything.
			ICommunicationObject channel = proxy as ICommunicationObject;
			if (channel == null) { return; }
			try {
				// A faulted channel cannot be closed gracefully, because Close on it throws, so it
				// is aborted instead. Otherwise Close is tried first so that pending work can
				// finish normally.
				if (channel.State == CommunicationState.Faulted) { channel.Abort(); } else { channel.Close(); }
			} catch (CommunicationException) {
				// Close can fail with a CommunicationException. Aborting then releases the channel
				// without waiting, and the exception is swallowed so it does not replace the
				// call's own outcome.
				channel.Abort();
			} catch (TimeoutException) {
				// A Close that times out is handled the same way. Exceptions of any other type are
				// not caught here and propagate out of the caller's finally block.
				channel.Abort();
			}
		}
	}
}
