/*
 * Wraps a remote fixture service so callers can make plain blocking calls. Each public method
 * picks a binding and endpoint address, preferring the instance's Binding and Url and otherwise
 * the shared factory defaults. It then builds a fresh channel proxy, starts the matching Begin
 * operation and waits on its End counterpart. Around the call it registers a profiler token,
 * writes start, error and elapsed-time debug lines, and rethrows any failure unchanged. Every call
 * closes its own proxy through CloseClient in a finally block, so no channel is shared between
 * calls or kept after a method returns.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    using System.ServiceModel;

    public partial class FixtureServiceClient {
		
        /// <summary>
        /// Ends a proxy's lifetime without letting cleanup errors escape into the caller's finally
        /// block. A faulted channel cannot be closed gracefully, so it is aborted. Any other
        /// channel gets a graceful Close, and if that throws it is aborted instead, so a Close
        /// failure never replaces the caller's return value or original exception.
        /// </summary>
        private static void CloseClient(object client) {
			// Objects that are not communication objects have nothing to close, so the method
			// returns without doing anything.
			System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
			if (channel == null) {
				return;
			}
			try {
				// Calling Close on a Faulted channel throws, so this state goes straight to Abort.
				if (channel.State == System.ServiceModel.CommunicationState.Faulted) {
					channel.Abort();
				}
				else {
					channel.Close();
				}
			}
			catch (Exception) {
				// Close can fail, for example on a timeout or a broken connection, and leave the
				// channel unusable; Abort tears it down locally and the exception is swallowed
				// here on purpose.
				channel.Abort();
			}
		}

        /// <summary>
        /// Fetches folder summaries for folderID, forwarding includeHidden unchanged; the service
        /// decides what hidden means. Every public method below follows the same sequence,
        /// differing only in the operation called, the arguments forwarded and the return type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
			    
            // The token is created before the try so the finally block can pass it to Done; the
            // interface and operation names are literal strings, so renaming an operation needs
            // these strings and the log tags changed by hand.
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderSummaryByVisibility");
			System.ServiceModel.Channels.Binding self_Binding;
			// Binding is read on every call, so a change to it affects the next call and not one
			// in progress; leaving it null falls back to the factory-wide binding.
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			// The default address is plain concatenation with no separator, so the factory base
			// must end with a slash: a base of "svc/" yields "svc/FixtureService", while "svc"
			// yields "svcFixtureService".
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			// The proxy and address are built before the try, so an address string that is not a
			// valid absolute URI throws here without the error log, the END timing line or the
			// profiler Done call.
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			// Captured just before the try so the finally block can log elapsed time on both
			// success and failure.
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // Passing null for both the callback and the state, then calling End at once,
			    // blocks this thread until the reply or fault arrives, so the method behaves as a
			    // synchronous call.
			    System.IAsyncResult result = client.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
			    var returnData = client.EndGetFolderSummaryByVisibility(result);
				return returnData;
			}
			catch (Exception ex) {
			    // Faults, timeouts and communication errors are all logged with the operation name
			    // and then rethrown with a bare throw, which keeps the original stack trace.
			    log.LogError((object)null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
			    throw;
			}
			finally {
			    // Elapsed seconds are rounded to two places: a call taking 1.236 seconds logs
			    // "[END] : 1.24s". The log line and Done run before the proxy is closed, so the
			    // time of a slow Close is not included.
			    log.LogDebug((object)null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Same flow as the folder summary call, but it returns state summaries; whatever End
        /// returns, including null or an empty array, reaches the caller without copying or
        /// filtering.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderStateSummaryByVisibility");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			// A new proxy per call means that concurrent calls on one instance never share a
			// channel, and a fault in one call cannot poison another.
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // The three arguments go to the service in the same order as this method's own
			    // parameters.
			    System.IAsyncResult result = client.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
			    var returnData = client.EndGetFolderStateSummaryByVisibility(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
			    throw;
			}
			finally {
			    // Runs whether End returned or threw, so every token created at the start of the
			    // method is passed to Done, except when building the proxy fails.
			    log.LogDebug((object)null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Sends only the user context; which folders count as the caller's own is decided on the
        /// service side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllMyFolders");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetAllMyFolders] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // The two trailing nulls are the asynchronous callback and state, which are not
			    // needed because End is called straight away.
			    System.IAsyncResult result = client.BeginGetAllMyFolders(userContext, null, null);
			    var returnData = client.EndGetAllMyFolders(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetAllMyFolders] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    // The proxy is closed after every call, so each later call opens a new connection
			    // under the same binding and address rules.
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Forwards accountId without checking it, so a null or empty id reaches the service as
        /// given and any rejection comes back as a rethrown exception.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllFoldersByAccountId");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			// Because the method is virtual, a subclass can replace this one operation without
			// touching the shared proxy setup in the others.
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetAllFoldersByAccountId] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    System.IAsyncResult result = client.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
			    var returnData = client.EndGetAllFoldersByAccountId(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Returns the root folders for the given context; unlike GetMyRootFolders it takes no
        /// other input, and any difference in scope between the two comes from the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetRootFolders");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetRootFolders] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // Only the user context is forwarded; the service works out the roots.
			    System.IAsyncResult result = client.BeginGetRootFolders(userContext, null, null);
			    var returnData = client.EndGetRootFolders(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetRootFolders] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Same shape as GetRootFolders but calls the separate operation for the caller's own
        /// roots.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetMyRootFolders");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetMyRootFolders] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // If the service faults, End throws here and the catch below logs the error before
			    // the finally block closes the channel.
			    System.IAsyncResult result = client.BeginGetMyRootFolders(userContext, null, null);
			    var returnData = client.EndGetMyRootFolders(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetMyRootFolders] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Returns the tree form of the caller's root folders, a different element type from the
        /// Folder arrays above, for callers that build a folder tree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetMyRootFoldersForTree");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			// Binding and address are chosen by the same null checks as in every other operation,
			// so one instance always talks to one endpoint unless Url or Binding is changed
			// between calls.
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetMyRootFoldersForTree] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    System.IAsyncResult result = client.BeginGetMyRootFoldersForTree(userContext, null, null);
			    var returnData = client.EndGetMyRootFoldersForTree(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Lists the direct children of the folder whose id is given; the id is passed through as
        /// is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetSubFolders");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetSubFolders] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // A folder id that does not exist is handled by the service, whether it returns an
			    // empty or null array or faults; this wrapper adds no handling of its own.
			    System.IAsyncResult result = client.BeginGetSubFolders(userContext, id, null, null);
			    var returnData = client.EndGetSubFolders(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetSubFolders] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Searches under rootfolderId for searchFor, and matchType tells the service how to
        /// compare the text; all matching happens remotely.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SearchSubFolders");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [SearchSubFolders] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // The arguments keep the order searchFor, rootfolderId, matchType, which must
			    // match the Begin operation's signature.
			    System.IAsyncResult result = client.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
			    var returnData = client.EndSearchSubFolders(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [SearchSubFolders] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Like SearchSubFolders, but it narrows by folderBehaviorType instead of a root folder;
        /// the search text and match type are forwarded unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SearchForSameFolderBehaviorType");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // Both string arguments are forwarded without trimming or null checks.
			    System.IAsyncResult result = client.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
			    var returnData = client.EndSearchForSameFolderBehaviorType(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Tree form of GetSubFolders: the same id argument, but it returns FolderForTree items so
        /// a tree view can expand one level at a time.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetSubFoldersForTree");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetSubFoldersForTree] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // Expanding a tree node calls this once per level, and each call opens and closes
			    // its own channel.
			    System.IAsyncResult result = client.BeginGetSubFoldersForTree(userContext, id, null, null);
			    var returnData = client.EndGetSubFoldersForTree(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Returns the ancestry data of the folder with the given id as ParentFolderData items;
        /// their order comes from the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetParentFolders");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetParentFolders] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // Sends the folder id to the parent lookup operation.
			    System.IAsyncResult result = client.BeginGetParentFolders(userContext, id, null, null);
			    var returnData = client.EndGetParentFolders(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetParentFolders] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Returns entity header records for the given id rather than folders; what the id refers
        /// to is decided by the service.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllEntities");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetAllEntities] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // The result type here comes from the ORM layer rather than the folder service
			    // types, but it is returned exactly as received.
			    System.IAsyncResult result = client.BeginGetAllEntities(userContext, id, null, null);
			    var returnData = client.EndGetAllEntities(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetAllEntities] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Asks the service for a text description of any entity, named by its type name and id; it
        /// is the only operation here that returns a single string rather than an array.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetDescriptionForAnyEntity");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // A null or empty description is returned to the caller as is.
			    System.IAsyncResult result = client.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
			    var returnData = client.EndGetDescriptionForAnyEntity(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Returns the actions available on one entity, filtered by the given action types; the
        /// filtering is done by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetActionsForAnyEntity");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetActionsForAnyEntity] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // The actionTypes array is passed as is, so a null or empty array reaches the
			    // service unchanged.
			    System.IAsyncResult result = client.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
			    var returnData = client.EndGetActionsForAnyEntity(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Batch form of GetActionsForEntity: it sends a whole array of type-and-id pairs in one
        /// round trip and gets GroupAction results back, instead of one call per entity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetGroupActionsForEntities");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetGroupActionsForEntities] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // A single proxy and a single blocking wait cover the whole batch, so the timing
			    // logged in the finally block is for all entities together.
			    System.IAsyncResult result = client.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
			    var returnData = client.EndGetGroupActionsForEntities(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    CloseClient(client);
			}
		}

        /// <summary>
        /// Returns actions that are not tied to any entity, limited to the given action types.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
			    
            string clientsProfilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetGlobalActions");
			System.ServiceModel.Channels.Binding self_Binding;
			if ((this.Binding == null)) {
				self_Binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				self_Binding = this.Binding;
			}
			
			string self_Url;
			if ((this.Url == null)) {
				self_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
			}
			else {
				self_Url = this.Url;
			}
			
			Decisions.Tasks.Service.CMDB.IFixtureService client = new FixtureServiceWCFClient(self_Binding, new System.ServiceModel.EndpointAddress(self_Url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
			    log.LogDebug((object)null, "[CLIENT] [GetGlobalActions] calling");
			    TorveNor.ClientsProfiler.CallingApi(clientsProfilerToken);
			    // Only the context and the action type filter are sent; there is no entity id.
			    System.IAsyncResult result = client.BeginGetGlobalActions(userContext, actionTypes, null, null);
			    var returnData = client.EndGetGlobalActions(result);
				return returnData;
			}
			catch (Exception ex) {
			    log.LogError((object)null, ex, "[CLIENT] [GetGlobalActions] error calling");
			    throw;
			}
			finally {
			    log.LogDebug((object)null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			    TorveNor.ClientsProfiler.Done(clientsProfilerToken);
			    // As in every operation here, the proxy is closed last, after logging and
			    // profiling, whatever the outcome of the call.
			    CloseClient(client);
			}
		}
    }
}
