/*
 * Forwards folder, entity and action requests to a remote contract service, building a new WCF
 * client for every call. Each method picks a binding and endpoint URL, using the instance's
 * Binding and Url when set and the ServiceClientFactory defaults when null. It then creates a
 * ContractServiceWCFClient, makes one service call with its arguments unchanged and returns that
 * call's result. Around the call it logs a start message and brackets the call with
 * ClientsProfiler CallingApi and Done. On error it logs and rethrows, and in a finally block it
 * logs elapsed seconds and hands the client to CloseClient. Binding and Url are read fresh on
 * every call, and no other state carries from one call to the next.
 */
using System;

namespace Decisions.ApplicationStore.Service.AppStore { 
    public partial class ContractServiceClient 
    {
        
        /// <summary>
        /// Sends userContext and folderID to the service's GetFolderStateSummary and returns its
        /// array as received; nothing is validated here, so a null or empty folderID reaches the
        /// service as is. Every other method in this file repeats these steps and differs only in
        /// the operation called, its arguments and the name used for profiling and log tags, so a
        /// change to the shared steps has to be made in each one.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
			// The profiler key combines the interface name with this method's name, and the same
			// string is later passed to CallingApi and Done to pair them. When copying this block
			// for another operation, the name here and in the three log tags must all be changed
			// together.
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderStateSummary");
            System.ServiceModel.Channels.Binding binding;
            
            // Only null selects the factory default; any binding assigned to this instance is used
            // exactly as configured. Because the property is read on each call, assigning a new
            // Binding affects only calls that start afterwards.
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            // Only null falls back; an empty-string Url is not null and goes to EndpointAddress
            // unchanged. The fallback is plain concatenation with no separator: a BaseUrl of
            // "svc/" gives "svc/ContractService", while "svc" gives "svcContractService", so
            // BaseUrl has to end with its own path separator. A null BaseUrl concatenates as
            // empty, leaving just "ContractService".
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            // A fresh client is built for this call alone and is not stored, so no two calls share
            // a channel. This line sits outside the try block: if EndpointAddress rejects the URL
            // or the constructor throws, the exception reaches the caller with no error log, no
            // end log, no Done for the profiler key and no CloseClient.
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The clock starts after the client is constructed, so the logged duration covers the
            // start log, CallingApi and the remote call, but not binding or URL resolution, client
            // construction, Done or CloseClient.
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // The return value is computed before the finally block runs, so the client is
                // closed only after the service has answered, and the array is passed back without
                // copying or filtering.
                return client.GetFolderStateSummary(userContext, folderID);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummary] error calling");
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers still see the service or channel failure itself; the error log is added
                // alongside it, not substituted for it.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike. Elapsed seconds are rounded to two
                // decimals, so 0.876 s is logged as "0.88s"; Math.Round without a mode rounds
                // midpoints to the even digit. The double is formatted with the current culture,
                // so some cultures show a comma as the decimal mark.
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                // CloseClient comes last so the end log and Done are recorded first; if either of
                // those throws, CloseClient is skipped. An exception thrown from this finally
                // block would replace the return value or the exception already in flight.
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Returns FolderSummary records, not the FolderStateSummary records of the method above,
        /// for folderID. includeHidden is forwarded exactly as the caller passed it, and how hidden
        /// folders are treated is decided by the service. Binding, URL, logging, profiling and
        /// closing follow the same sequence as GetFolderStateSummary.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
			// A key distinct from GetFolderStateSummary's keeps this operation's profiler entries
			// separate even though both read summaries for a folder.
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderSummaryByVisibility");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // Both folderID and includeHidden pass through untouched; the summaries are
                // returned before the finally block closes the client.
                return client.GetFolderSummaryByVisibility(userContext, folderID, includeHidden);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Combines the FolderStateSummary result type of GetFolderStateSummary with the
        /// includeHidden flag of GetFolderSummaryByVisibility; the flag is the only extra value
        /// that reaches the service compared with GetFolderStateSummary.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderStateSummaryByVisibility");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // The array from the service is handed straight back; a service fault is logged
                // under this operation's tag and rethrown.
                return client.GetFolderStateSummaryByVisibility(userContext, folderID, includeHidden);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Takes only userContext, so which folders come back rests wholly on how the service reads
        /// that context; this client neither filters nor caches the array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllMyFolders");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            // With Url null, each call rebuilds the same fallback string from BaseUrl, so a change
            // to ServiceClientFactory.BaseUrl takes effect on the next call without recreating
            // this object.
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // The result is returned before the client is closed; nothing from this call is
                // kept on the instance.
                return client.GetAllMyFolders(userContext);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Forwards accountId unchanged; a null or empty accountId is not rejected locally, and any
        /// resulting fault comes back from the service through the rethrow below.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllFoldersByAccountId");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // Only userContext and accountId are sent; no folder id is involved in this
                // lookup.
                return client.GetAllFoldersByAccountId(userContext, accountId);
            }
            catch(Exception ex)
            {
                // The error entry uses the same bracketed method tag as the start and end entries,
                // so the three log lines for one call can be matched by that tag.
                log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Sends only userContext to the service's GetRootFolders operation; GetMyRootFolders below
        /// takes the same argument but calls a different operation, so the two are not
        /// interchangeable on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetRootFolders");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // The Folder array is returned as received; ordering and contents come from the
                // service.
                return client.GetRootFolders(userContext);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Same single-argument request as GetRootFolders but routed to GetMyRootFolders, with its
        /// own profiler key and log tag so the two show up separately in timing output.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRootFolders");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // No post-processing: whatever the service returns, including an empty array, is
                // what the caller gets.
                return client.GetMyRootFolders(userContext);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Returns FolderForTree items rather than Folder; this client does no conversion between
        /// the two types and relies on the service operation to produce them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRootFoldersForTree");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // The tree-shaped result is passed back directly, and the client is closed only
                // after it has been received.
                return client.GetMyRootFoldersForTree(userContext);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Sends the folder id as id and returns the Folder array for it; no sorting or filtering
        /// happens on this side, and a null id is forwarded as null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSubFolders");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // A failure here is logged with the GetSubFolders tag and rethrown unchanged
                // before the finally block closes the client.
                return client.GetSubFolders(userContext, id);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Sends searchFor, rootfolderId and matchType to the service in that order; matchType is a
        /// QueryMatchType chosen by the caller and interpreted by the service, and searchFor is not
        /// trimmed or escaped here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchSubFolders");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // Argument order must stay in step with the IContractService signature, because
                // searchFor and rootfolderId are both strings and a swap would still compile.
                return client.SearchSubFolders(userContext, searchFor, rootfolderId, matchType);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Like SearchSubFolders it sends a search string and a match type, but the scope is a
        /// folderBehaviorType string instead of a root folder id; all three values are forwarded as
        /// given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchForSameFolderBehaviorType");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // searchFor and folderBehaviorType are both strings, so their order here has to
                // match the interface exactly, since a swap would not be caught at compile time.
                return client.SearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Sub-folder counterpart of GetMyRootFoldersForTree: sends the folder id and returns
        /// FolderForTree items, while GetSubFolders returns Folder items for the same id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSubFoldersForTree");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // The id goes through unchanged and the result comes back before the client is
                // released.
                return client.GetSubFoldersForTree(userContext, id);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Returns ParentFolderData records for the folder id as the service supplies them; no
        /// ordering is applied locally.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetParentFolders");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // Exceptions from this call follow the same path as in every other method: error
                // log, rethrow, then the finally steps.
                return client.GetParentFolders(userContext, id);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Returns EntityHeaderData records for the given id, the only method here that returns
        /// that type; the id is forwarded without checks.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEntities");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // The headers array is returned as received from the service.
                return client.GetAllEntities(userContext, id);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// The only method in this file that returns a string rather than an array; typeName and
        /// entityID are both forwarded as strings, so their order must match the interface.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // The description string is passed back as the service produced it, and a null
                // reply would be returned as null.
                return client.GetDescriptionForAnyEntity(userContext, typeName, entityID);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Sends the caller's actionTypes array with typeName and entityID and returns
        /// BaseActionType items; the array is handed to the WCF client for sending, not copied or
        /// inspected here, and a null or empty array is forwarded as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // The four arguments are passed in interface order, with the two strings after the
                // array.
                return client.GetActionsForAnyEntity(userContext, actionTypes, typeName, entityID);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Batch form of GetActionsForAnyEntity: one request carries the actionTypes filter and an
        /// array of EntityTypeAndId pairs, and the service answers with GroupAction items; neither
        /// array is checked, deduplicated or split here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // The whole entities array goes over in a single call, so its size bears directly
                // on request size and on the duration logged in the finally block.
                return client.GetGroupActionsForEntities(userContext, actionTypes, entities);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// Takes actionTypes without any entity and returns BaseActionType items, the same element
        /// type as GetActionsForAnyEntity; the array is forwarded untouched.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGlobalActions");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // The result is returned before the finally block records timing and closes the
                // client.
                return client.GetGlobalActions(userContext, actionTypes);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                CloseClient(client);
            }
                }
        
        /// <summary>
        /// The only method here with no return value: it sends parentFolderId and subFolderId to
        /// the service's AddSubFolder, and the caller learns of failure only through the rethrown
        /// exception.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
			string _profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddSubFolder");
            System.ServiceModel.Channels.Binding binding;
            
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime startTime = System.DateTime.Now;		
            
            try
            {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(_profileString);
                // Reaching the end of the try block means the service call completed without
                // throwing; both ids are strings, so their order must match the interface, because
                // swapping parent and child would still compile.
                client.AddSubFolder(userContext, parentFolderId, subFolderId);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_profileString);
                // The client is closed after a void call just as after one that returns data, so
                // every method in this file releases its client on both success and failure once
                // construction has succeeded.
                CloseClient(client);
            }
                }
    }
}
