/*
 * Wraps remote folder, entity and action operations of the printer service in blocking calls that
 * add logging, profiling and timing. Every method follows the same sequence. It registers a
 * profiler entry under the interface name and its own method name, then takes the binding and
 * endpoint URL from the instance's Binding and Url, or from the ServiceClientFactory defaults when
 * those are null. It opens a fresh PrinterServiceWCFClient, runs the matching Begin/End pair back
 * to back, and in finally logs the elapsed seconds, closes the profiler entry and passes the
 * client to CloseClient. No client outlives its call; the methods share only the Binding, Url and
 * log members they read, and failures are logged and rethrown unchanged.
 */
using System;
using System.Net.Http;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Actions;

namespace Decisions.Tasks.Service.CMDB {
    public partial class PrinterServiceClient
    {

		/// <summary>
		/// Returns the service's folder summaries for folderID and forwards includeHidden as given.
		/// Like every method here it is virtual, so a subclass can replace one remote call without
		/// touching the others.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden)
		{
            // The returned string is the profiler handle for this one request. The same value goes
            // to CallingApi before the request and to Done in finally, so the three calls pair up.
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderSummaryByVisibility");
            
			// Binding is read on every call rather than cached, so setting it on the instance
			// changes the next request. A null Binding falls back to the factory-wide binding.
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			// Only null triggers the default. The default is BaseUrl plus the literal service name
			// with no separator added, so a base of B/ gives B/PrinterService. An empty Url string
			// is used as it stands.
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			// A new channel client is built per call, so concurrent calls on one instance never
			// share a client object. This is why the finally block closes it on every path.
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			// Taken after setup, so the logged duration covers the logging, the profiler call and
			// the remote round trip, but not the binding lookup or client construction.
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            // The setup lines above sit outside try, so an exception raised there skips both the
            // error log and the finally block. Only the work from here on is logged, timed and
            // closed.
            try {
                // The cast gives the null context a type, so the call resolves to the LogDebug
                // overload that takes an AbstractUserContext.
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				// The callback and state are both null, so nothing is notified on completion; the
				// next line waits for the result instead.
				System.IAsyncResult _async = _client.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
			
				// End blocks until the reply arrives and rethrows any fault the request raised.
				// This makes the Begin/End pair behave as a plain synchronous call.
				TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = _client.EndGetFolderSummaryByVisibility(_async);
			
                return _result;
			} catch (System.Exception ex) {
                // Logs with the exception attached, then a bare throw rethrows the same exception
                // with its original stack trace. The finally block still runs after this.
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
				throw;
			} finally {
                // Elapsed seconds are rounded to two places, so 1.2349 s logs as 1.23s. Math.Round
                // on a double rounds exact midpoints to even by default, so 0.125 s logs as 0.12s.
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				// Done uses the handle from CreateApiCall and runs whether the call succeeded or
				// failed.
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				// This comes last, so the client stays open until the result is in hand. It runs
				// whether End returned or threw.
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Same sequence as the folder summary call, but the service returns FolderStateSummary
		/// entries for folderID. includeHidden is forwarded untouched, and its effect is decided on
		/// the service side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden)
		{
            // The profiler entry is keyed by the interface name and this method's own name, so
            // each operation's timings are recorded apart from the others.
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderStateSummaryByVisibility");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				System.IAsyncResult _async = _client.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = _client.EndGetFolderStateSummaryByVisibility(_async);
			
                // The array goes back exactly as End produced it. No null or empty check is made
                // here, so callers must handle both.
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Sends only the user context. Any difference in which folders come back can only come
		/// from that context, since no other argument reaches the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllMyFolders");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetAllMyFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				// With no operation arguments, Begin receives only the context, followed by the
				// null callback and state.
				System.IAsyncResult _async = _client.BeginGetAllMyFolders(userContext, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.Folder[] _result = _client.EndGetAllMyFolders(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetAllMyFolders] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Forwards accountId unchanged. No null or empty check is made on this side, so such
		/// values reach the service as they are.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllFoldersByAccountId");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetAllFoldersByAccountId] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				System.IAsyncResult _async = _client.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.Folder[] _result = _client.EndGetAllFoldersByAccountId(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Fetches root folders using only the user context. GetMyRootFolders has the identical
		/// signature and differs only in the operation it invokes.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetRootFolders");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetRootFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				// The root-level operation takes no folder id; the context is the only operation
				// argument.
				System.IAsyncResult _async = _client.BeginGetRootFolders(userContext, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.Folder[] _result = _client.EndGetRootFolders(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetRootFolders] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Calls the MyRootFolders operation. Apart from the operation name in the profiler entry,
		/// the log lines and the Begin/End pair, the body matches GetRootFolders.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetMyRootFolders");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetMyRootFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				System.IAsyncResult _async = _client.BeginGetMyRootFolders(userContext, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.Folder[] _result = _client.EndGetMyRootFolders(_async);
			
                // Returned as is, so a null or empty array from the service passes straight
                // through to the caller.
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetMyRootFolders] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Returns FolderForTree entries rather than Folder entries for the root level.
		/// GetSubFoldersForTree uses the same element type for the levels below.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetMyRootFoldersForTree");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetMyRootFoldersForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				System.IAsyncResult _async = _client.BeginGetMyRootFoldersForTree(userContext, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = _client.EndGetMyRootFoldersForTree(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// id names the folder whose children are requested and is sent as given. A null result
		/// from the service is returned to the caller as null.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetSubFolders");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetSubFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				System.IAsyncResult _async = _client.BeginGetSubFolders(userContext, id, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.Folder[] _result = _client.EndGetSubFolders(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetSubFolders] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Sends the search text, the folder to search under and a QueryMatchType. This client only
		/// forwards the match type; the service decides how it is applied.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, System.String rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SearchSubFolders");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [SearchSubFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				// The argument order must match the service contract: searchFor, then
				// rootfolderId, then matchType. Both strings share a type, so the compiler would
				// not catch them being swapped.
				System.IAsyncResult _async = _client.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.Folder[] _result = _client.EndSearchSubFolders(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [SearchSubFolders] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Works like SearchSubFolders, but narrows the search by folderBehaviorType instead of by
		/// a root folder id.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, System.String folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SearchForSameFolderBehaviorType");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				// folderBehaviorType and searchFor are both strings, so the compiler does not
				// check their order in this call.
				System.IAsyncResult _async = _client.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.Folder[] _result = _client.EndSearchForSameFolderBehaviorType(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Tree-shaped counterpart of GetSubFolders for the folder given by id. It returns
		/// FolderForTree items, matching GetMyRootFoldersForTree.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetSubFoldersForTree");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetSubFoldersForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				System.IAsyncResult _async = _client.BeginGetSubFoldersForTree(userContext, id, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = _client.EndGetSubFoldersForTree(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Returns ParentFolderData for the folder given by id. The array's order is whatever the
		/// service sends, since nothing here sorts or filters it.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetParentFolders");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetParentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				// The single id is the only operation argument; the context travels first as in
				// every other call.
				System.IAsyncResult _async = _client.BeginGetParentFolders(userContext, id, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] _result = _client.EndGetParentFolders(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetParentFolders] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Returns EntityHeaderData records for id. id is forwarded unchanged as the only operation
		/// argument.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllEntities");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetAllEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				System.IAsyncResult _async = _client.BeginGetAllEntities(userContext, id, null, null);
			
				// The element type comes from the ORMapper namespace, not the Folder namespace
				// used by most calls in this class.
				TorveNor.Data.ORMapper.EntityHeaderData[] _result = _client.EndGetAllEntities(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetAllEntities] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// The only call here that returns a single string instead of an array. typeName and
		/// entityID are both forwarded, and the service uses the pair to find the entity.
		/// </summary>
		public virtual System.String GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName, System.String entityID)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetDescriptionForAnyEntity");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				System.IAsyncResult _async = _client.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
			
				System.String _result = _client.EndGetDescriptionForAnyEntity(_async);
			
                // A null string from the service is returned unchanged; no fallback text is
                // substituted.
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// actionTypes selects which kinds of actions are requested for the entity named by
		/// typeName and entityID. The array is passed through as is, with no null or empty handling
		/// on this side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetActionsForAnyEntity");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetActionsForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				// Four operation arguments go out in declared order; typeName and entityID are
				// both strings, so their order is not checked by the compiler.
				System.IAsyncResult _async = _client.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
			
				TorveNor.ServiceLayer.Actions.BaseActionType[] _result = _client.EndGetActionsForAnyEntity(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Takes an array of EntityTypeAndId values, so several entities travel in one request
		/// instead of one GetActionsForAnyEntity call each.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetGroupActionsForEntities");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetGroupActionsForEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				// Both arrays are sent as given. The client neither deduplicates entities nor
				// checks that either array is non-empty.
				System.IAsyncResult _async = _client.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
			
				TorveNor.ServiceLayer.Services.Folder.GroupAction[] _result = _client.EndGetGroupActionsForEntities(_async);
			
                return _result;
			} catch (System.Exception ex) {
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
				throw;
			} finally {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

		/// <summary>
		/// Sends only the context and actionTypes, with no entity identifiers, unlike
		/// GetActionsForAnyEntity.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
            System.String _clientProfileTimer = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetGlobalActions");
            
			System.ServiceModel.Channels.Binding _binding = (Binding == null? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			System.String _url = (Url == null? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService" : Url);
			IPrinterService _client = new PrinterServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));	
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetGlobalActions] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfileTimer);
				System.IAsyncResult _async = _client.BeginGetGlobalActions(userContext, actionTypes, null, null);
			
				TorveNor.ServiceLayer.Actions.BaseActionType[] _result = _client.EndGetGlobalActions(_async);
			
                return _result;
			} catch (System.Exception ex) {
                // The error line names the operation in brackets, like the calling and END lines,
                // so searching for the bracketed name finds all three entries for one call.
                log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetGlobalActions] error calling");
				throw;
			} finally {
                // As in every method, the duration line is written even when the call failed, so a
                // failed request still logs how long it ran.
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientProfileTimer);
				CloseClient(_client);
			}
		}

    }
}
