/*
 * Wraps each remote folder, entity and action query of the furniture service contract in a
 * blocking client method. Every method follows the same sequence: register a profiler call, pick
 * this instance's Binding and Url or fall back to the ServiceClientFactory defaults, build a fresh
 * WCF client on that endpoint, start the operation with Begin and wait on End, then log the
 * elapsed time, mark the profiler call done and hand the client to CloseWcfClient. No client is
 * reused between calls. The only state the methods share is the class's Binding, Url and log, plus
 * the static profiler and factory. Failures are logged and rethrown unchanged.
 */
using System;
using TorveNor;
using TorveNor.Utilities;
using System.ServiceModel.Channels;
using TorveNor.SL;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
namespace Decisions.Tasks.Service.CMDB
{
    public partial class FurnitureServiceClient
    {
        /// <summary>
        /// Returns the folder summaries for folderID. includeHidden is forwarded unchanged, so
        /// whether hidden folders appear is settled by the remote operation, not by any filtering
        /// here.
        /// </summary>
        public virtual FolderSummary[] GetFolderSummaryByVisibility(AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden) { 
			// The profiler entry is registered before anything else, so its ID exists for the Done
			// call in the finally block. An exception thrown here, or anywhere before the try,
			// leaves no error log and no Done call.
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderSummaryByVisibility");
			Binding binding;
			String actualUrl;
			// A null Binding on this instance means the process-wide default from
			// ServiceClientFactory is used. A non-null one applies to this call, because the
			// property is read afresh on every call.
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			// The default address is BaseUrl with the literal service name appended directly and
			// no separator inserted. With a BaseUrl ending in "/services/", the endpoint path
			// becomes "/services/FurnitureService"; without a trailing slash, the two parts would
			// run together.
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			// A new WCF client is built for every call and closed in the finally block, so no
			// channel state carries over between calls. EndpointAddress parses actualUrl as a URI,
			// and a malformed URL throws here, before the try, so it is neither logged nor
			// reported as done.
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			// The start time is taken before the debug log and the profiler call, so the reported
			// duration includes both of them as well as the round trip.
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				// Begin gets no callback and no state object because the result is collected
				// straight away on the next line.
				IAsyncResult apifBeginInvokeResult = client.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
				// End blocks until the asynchronous operation has finished, then returns its
				// result or throws its fault, which makes this method synchronous for its caller.
				// The array is passed back with no null or empty check.
				return client.EndGetFolderSummaryByVisibility(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				// Every exception is logged with its details before being passed on, whether it is
				// a transport failure, a timeout or a fault returned by the service.
				log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
				// A bare throw rethrows the same exception object and keeps its original stack
				// trace, so callers see exactly what End or the channel raised.
				throw;
			} finally {
			   // Elapsed seconds are rounded to two places, so a call taking 1.23456 s logs
			   // "1.23s". Math.Round on a double uses round-half-to-even by default, so an exact
			   // 0.125 logs 0.12. ToString follows the current culture, which may print a comma as
			   // the decimal separator.
			   log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   // Done runs on success and failure alike, closing the profiler entry that
			   // CallingApi opened inside the try.
			   ClientsProfiler.Done(apiCallID);
			   // Closing comes last so that the log line and the profiler Done are written even if
			   // CloseWcfClient itself throws. An exception from it would replace both the return
			   // value and any exception already in flight.
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// Same flow as GetFolderSummaryByVisibility, but returns FolderStateSummary items.
        /// folderID and includeHidden are forwarded untouched.
        /// </summary>
        public virtual FolderStateSummary[] GetFolderStateSummaryByVisibility(AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderStateSummaryByVisibility");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
				// Whatever End yields reaches the caller as is, with no conversion from the
				// service's result type.
				return client.EndGetFolderStateSummaryByVisibility(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// The only input sent is userContext, so any per-user selection of folders depends on what
        /// that context carries to the service.
        /// </summary>
        public virtual Folder[] GetAllMyFolders(AbstractUserContext userContext) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllMyFolders");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				// This Begin overload takes just the context before the null callback and state
				// arguments, so there is nothing else to validate locally.
				IAsyncResult apifBeginInvokeResult = client.BeginGetAllMyFolders(userContext, null, null);
				return client.EndGetAllMyFolders(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// accountId is sent exactly as given. No null or empty check is made before the remote
        /// call, so such values reach the service unchanged.
        /// </summary>
        public virtual Folder[] GetAllFoldersByAccountId(AbstractUserContext userContext, System.String accountId) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllFoldersByAccountId");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
				return client.EndGetAllFoldersByAccountId(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// Sends the same single argument as GetMyRootFolders but calls a different remote
        /// operation. Any difference in which root folders come back lies entirely in that
        /// operation.
        /// </summary>
        public virtual Folder[] GetRootFolders(AbstractUserContext userContext) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetRootFolders");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetRootFolders(userContext, null, null);
				return client.EndGetRootFolders(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// Even these context-only queries pay for a new client and endpoint setup on each call. A
        /// caller that repeats them in a loop opens and closes one client per iteration.
        /// </summary>
        public virtual Folder[] GetMyRootFolders(AbstractUserContext userContext) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetMyRootFolders");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetMyRootFolders(userContext, null, null);
				return client.EndGetMyRootFolders(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// Returns FolderForTree items rather than Folder. GetSubFoldersForTree is the matching
        /// call for lower levels and takes a parent id.
        /// </summary>
        public virtual FolderForTree[] GetMyRootFoldersForTree(AbstractUserContext userContext) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetMyRootFoldersForTree");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetMyRootFoldersForTree(userContext, null, null);
				return client.EndGetMyRootFoldersForTree(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// id is passed through unchanged; this wrapper does not check that it names an existing
        /// folder before calling out.
        /// </summary>
        public virtual Folder[] GetSubFolders(AbstractUserContext userContext, System.String id) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetSubFolders");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetSubFolders(userContext, id, null, null);
				return client.EndGetSubFolders(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// searchFor, rootfolderId and matchType go out in that order, matching the Begin
        /// signature. Swapping the two strings would still compile because both are String, so call
        /// sites must keep the order straight.
        /// </summary>
        public virtual Folder[] SearchSubFolders(AbstractUserContext userContext, System.String searchFor, System.String rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SearchSubFolders");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
				return client.EndSearchSubFolders(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// Same argument shape as SearchSubFolders, but the second string is a folder behavior type
        /// rather than a root folder id. Values meant for one call do not carry over to the other.
        /// </summary>
        public virtual Folder[] SearchForSameFolderBehaviorType(AbstractUserContext userContext, System.String searchFor, System.String folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SearchForSameFolderBehaviorType");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
				return client.EndSearchForSameFolderBehaviorType(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// Tree-shaped counterpart of GetSubFolders. It takes the same single id but returns
        /// FolderForTree items.
        /// </summary>
        public virtual FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, System.String id) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetSubFoldersForTree");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetSubFoldersForTree(userContext, id, null, null);
				return client.EndGetSubFoldersForTree(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// Returns ParentFolderData entries for id in the order the service sends them, since
        /// nothing is sorted or trimmed here.
        /// </summary>
        public virtual ParentFolderData[] GetParentFolders(AbstractUserContext userContext, System.String id) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetParentFolders");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetParentFolders(userContext, id, null, null);
				return client.EndGetParentFolders(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// The result type comes from the ORMapper namespace, not the folder service types, and is
        /// returned exactly as End produces it.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(AbstractUserContext userContext, System.String id) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllEntities");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetAllEntities(userContext, id, null, null);
				return client.EndGetAllEntities(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// The only method in this group that returns a single String rather than an array.
        /// typeName and entityID are forwarded as two separate strings in that order.
        /// </summary>
        public virtual System.String GetDescriptionForAnyEntity(AbstractUserContext userContext, System.String typeName, System.String entityID) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetDescriptionForAnyEntity");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
				return client.EndGetDescriptionForAnyEntity(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// actionTypes is sent whole with the call. The wrapper neither filters nor checks it, so a
        /// null or empty array goes to the service as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetActionsForAnyEntity");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
				return client.EndGetActionsForAnyEntity(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// Takes an array of EntityTypeAndId values, so actions for several entities are requested
        /// in one round trip rather than one call per entity.
        /// </summary>
        public virtual GroupAction[] GetGroupActionsForEntities(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, EntityTypeAndId[] entities) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetGroupActionsForEntities");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
				return client.EndGetGroupActionsForEntities(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   CloseWcfClient(client);
			}
			}
		
        /// <summary>
        /// Sends no entity, only the action types, and returns the same BaseActionType items as
        /// GetActionsForAnyEntity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) { 
			String apiCallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetGlobalActions");
			Binding binding;
			String actualUrl;
			if (Binding ==  null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;
			if (Url ==  null)
				actualUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			else
				actualUrl = Url;
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(actualUrl));
			DateTime fBeforeRequest = DateUtilities.Now();
			
			try {
			   log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
			   ClientsProfiler.CallingApi(apiCallID);
			
				IAsyncResult apifBeginInvokeResult = client.BeginGetGlobalActions(userContext, actionTypes, null, null);
				return client.EndGetGlobalActions(apifBeginInvokeResult);
			}
			catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetGlobalActions] error calling");
				throw;
			} finally {
			   log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateUtilities.Now() - fBeforeRequest).TotalSeconds, 2).ToString() + "s");
			   ClientsProfiler.Done(apiCallID);
			   // As in every method here, the client is released last, after the timing log and
			   // the profiler Done.
			   CloseWcfClient(client);
			}
			}
		}
}
