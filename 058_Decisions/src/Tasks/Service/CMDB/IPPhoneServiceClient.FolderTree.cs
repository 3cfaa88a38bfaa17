/*
 * Client-side wrappers for the folder, entity-description and entity-action operations of the
 * remote IPPhoneService WCF contract. Every method follows the same sequence: register a profiler
 * call, resolve the binding and endpoint URL, build a fresh WCF client, invoke the operation
 * through its Begin/End pair, and in a finally block log the elapsed time, close the profiler
 * entry and close the client. Nothing is cached between calls except the instance-level Binding
 * and Url overrides, which each call reads again. Failures are logged and rethrown unchanged, so
 * callers see the original WCF or service exception.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services;
    using TorveNor.Utilities;

    public partial class IPPhoneServiceClient
    {

        /// <summary>
        /// Returns the FolderStateSummary array for one folder id as produced by the remote
        /// service. No local filtering or null handling happens here: userContext and folderID go
        /// to the service exactly as given, and whatever array (or null) the service returns is
        /// passed back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID) {
            // The profiler key combines the contract name with the operation name. The same profId
            // must reach both CallingApi and Done, which is why it is created before anything else
            // can fail.
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFolderStateSummary");
			System.ServiceModel.Channels.Binding binding;
            string url;
            // A per-instance Binding wins; when it is null the shared default from
            // ServiceClientFactory is used, so leaving Binding unset makes every wrapper follow
            // the global configuration.
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			// A new client channel is built on every call and never reused. Because this
			// construction sits before the try block, an exception here, such as the
			// UriFormatException the EndpointAddress constructor raises for a malformed URL, skips
			// both the error log and the finally block.
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            // Timing starts before the try so the finally block can report duration whether the
            // call returns or throws.
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetFolderStateSummary] calling");
                // Marks the moment the remote call begins, separate from CreateApiCall, so the
                // profiler can distinguish setup from the call itself.
                ClientsProfiler.CallingApi(profId);
				// The async callback and state are both null and End is called immediately. End
				// blocks until the reply arrives, so the method is synchronous for its caller
				// despite using the Begin/End pattern.
				IAsyncResult result = port.BeginGetFolderStateSummary(userContext, folderID, null, null);
				return port.EndGetFolderStateSummary(result);
			}
			catch (Exception e){
                // The exception is logged with this method's tag, then the bare throw rethrows it
                // with its original stack trace intact instead of resetting it here.
                log.LogError(null, e,"[CLIENT] [GetFolderStateSummary] error calling");
                throw;
			}
            finally
            {
                // Elapsed time is rounded to two decimals. For example, a call taking 1.23456
                // seconds logs "[END] : 1.23s". This runs on success and failure alike.
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                // Closing the client comes last, after logging and profiling, so a failure while
                // closing cannot stop the timing entry and profiler record from being written.
                CloseClient(port);
            }
            
        }
        

        /// <summary>
        /// Same round trip as the state summary call, but it returns plain FolderSummary items and
        /// forwards includeHidden, letting the service decide whether hidden folders are part of
        /// the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFolderSummaryByVisibility");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetFolderSummaryByVisibility] calling");
                ClientsProfiler.CallingApi(profId);
				// Arguments are passed in contract order: context, folder id, then the visibility
				// flag, followed by the null callback and state.
				IAsyncResult result = port.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
				return port.EndGetFolderSummaryByVisibility(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetFolderSummaryByVisibility] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }
        

        /// <summary>
        /// Combines both earlier variants: FolderStateSummary results for folderID, with
        /// includeHidden passed through unchanged to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFolderStateSummaryByVisibility");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetFolderStateSummaryByVisibility] calling");
                ClientsProfiler.CallingApi(profId);
				// The flag is not interpreted locally; true or false affects only what the service
				// returns.
				IAsyncResult result = port.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
				return port.EndGetFolderStateSummaryByVisibility(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }
        
        /// <summary>
        /// Get all the folders this user has permissions to see
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Takes only the user context. Which folders come back depends on the service
            // evaluating that context's permissions, not on anything computed here.
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllMyFolders");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetAllMyFolders] calling");
                ClientsProfiler.CallingApi(profId);
				// With no id argument, the Begin call carries just the context, callback and
				// state.
				IAsyncResult result = port.BeginGetAllMyFolders(userContext, null, null);
				return port.EndGetAllMyFolders(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetAllMyFolders] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }
        

        /// <summary>
        /// Passes an account id instead of relying on the caller's context to choose the folders.
        /// Any check that the context may read another account's folders is left to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllFoldersByAccountId");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetAllFoldersByAccountId] calling");
                ClientsProfiler.CallingApi(profId);
				// An empty or null accountId is forwarded as is. This wrapper does no validation.
				IAsyncResult result = port.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
				return port.EndGetAllFoldersByAccountId(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }
        

        /// <summary>
        /// Fetches top-level Folder records. Compare GetMyRootFolders, which calls a separate
        /// operation, and GetMyRootFoldersForTree, which returns a different element type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetRootFolders");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetRootFolders] calling");
                ClientsProfiler.CallingApi(profId);
				// Only the context is sent, so the service alone decides what counts as a root
				// folder.
				IAsyncResult result = port.BeginGetRootFolders(userContext, null, null);
				return port.EndGetRootFolders(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetRootFolders] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }
        

        /// <summary>
        /// A distinct remote operation from GetRootFolders, with an identical client-side
        /// signature. Any difference between the two result sets comes from the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetMyRootFolders");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetMyRootFolders] calling");
                ClientsProfiler.CallingApi(profId);
				IAsyncResult result = port.BeginGetMyRootFolders(userContext, null, null);
				return port.EndGetMyRootFolders(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetMyRootFolders] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }
        

        /// <summary>
        /// Returns FolderForTree items rather than Folder, for callers that build a tree view. It
        /// pairs with GetSubFoldersForTree, which loads the next level by id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetMyRootFoldersForTree");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetMyRootFoldersForTree] calling");
                ClientsProfiler.CallingApi(profId);
				// The result type is fixed by the contract's End method, so changing this
				// wrapper's return type requires matching the contract.
				IAsyncResult result = port.BeginGetMyRootFoldersForTree(userContext, null, null);
				return port.EndGetMyRootFoldersForTree(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }
        

        /// <summary>
        /// Loads the direct children of the folder identified by id as full Folder records.
        /// GetSubFoldersForTree is the counterpart that returns tree items for the same id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetSubFolders");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetSubFolders] calling");
                ClientsProfiler.CallingApi(profId);
				// The id string is forwarded verbatim, so a caller walking a tree passes each
				// returned folder's id back into this method to descend one level.
				IAsyncResult result = port.BeginGetSubFolders(userContext, id, null, null);
				return port.EndGetSubFolders(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetSubFolders] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }
        
        /// <summary>
        /// Searches below rootfolderId for searchFor, with matchType selecting the comparison mode.
        /// Both the text and the mode are passed to the service without any trimming or escaping.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, System.String rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","SearchSubFolders");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [SearchSubFolders] calling");
                ClientsProfiler.CallingApi(profId);
				// Argument order matters here because searchFor and rootfolderId are both strings.
				// Swapping them would still compile but would search for the folder id under a
				// folder named by the search text.
				IAsyncResult result = port.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
				return port.EndSearchSubFolders(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [SearchSubFolders] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }
        

        /// <summary>
        /// Like SearchSubFolders, but the second string narrows the search by folder behavior type
        /// instead of a root folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, System.String folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","SearchForSameFolderBehaviorType");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [SearchForSameFolderBehaviorType] calling");
                ClientsProfiler.CallingApi(profId);
				// As above, two adjacent string parameters make an argument swap compile silently,
				// so keep searchFor before folderBehaviorType.
				IAsyncResult result = port.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
				return port.EndSearchForSameFolderBehaviorType(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }

        /// <summary>
        /// Tree-shaped counterpart of GetSubFolders, returning FolderForTree items for the children
        /// of id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetSubFoldersForTree");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetSubFoldersForTree] calling");
                ClientsProfiler.CallingApi(profId);
				IAsyncResult result = port.BeginGetSubFoldersForTree(userContext, id, null, null);
				return port.EndGetSubFoldersForTree(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }

        /// <summary>
        /// Returns ParentFolderData entries for the folder id. Their order and whether the folder
        /// itself is included are decided by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetParentFolders");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetParentFolders] calling");
                ClientsProfiler.CallingApi(profId);
				// Logging and profiling still use this operation's own tag, which keeps timing
				// entries distinguishable per operation.
				IAsyncResult result = port.BeginGetParentFolders(userContext, id, null, null);
				return port.EndGetParentFolders(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetParentFolders] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }

        /// <summary>
        /// Returns EntityHeaderData records for the id, a type from the ORMapper namespace rather
        /// than the folder types used above.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllEntities");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetAllEntities] calling");
                ClientsProfiler.CallingApi(profId);
				// A null result from the service is returned unchanged, so callers should check
				// for it before iterating.
				IAsyncResult result = port.BeginGetAllEntities(userContext, id, null, null);
				return port.EndGetAllEntities(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetAllEntities] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }
        

        /// <summary>
        /// Unlike the other wrappers, this returns a single string: a description looked up by type
        /// name and entity id.
        /// </summary>
        public virtual System.String GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName, System.String entityID) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetDescriptionForAnyEntity");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetDescriptionForAnyEntity] calling");
                ClientsProfiler.CallingApi(profId);
				// typeName comes before entityID in the contract, and both are strings, so the
				// order must be kept when calling.
				IAsyncResult result = port.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
				return port.EndGetDescriptionForAnyEntity(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }
        /// <summary>
        /// Gets the action related for the specified entity
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID) {
            // The actionTypes array narrows which kinds of actions are requested for the single
            // entity identified by typeName and entityID.
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetActionsForAnyEntity");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetActionsForAnyEntity] calling");
                ClientsProfiler.CallingApi(profId);
				// The array is handed to the WCF client as is. An empty or null array is sent
				// without any local check.
				IAsyncResult result = port.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
				return port.EndGetActionsForAnyEntity(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                CloseClient(port);
            }
            
        }

        /// <summary>
        /// Batch version of the single-entity action lookup: it sends many EntityTypeAndId pairs in
        /// one round trip and receives GroupAction results instead of one call per entity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            string profId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetGroupActionsForEntities");
			System.ServiceModel.Channels.Binding binding;
            string url;
            if (this.Binding==null) binding = TorveNor.SL.ServiceClientFactory.Binding;
            else binding = this.Binding;
            
            if (this.Url==null) url = TorveNor.SL.ServiceClientFactory.BaseUrl+"IPPhoneService";
            else url = this.Url;
			
			IIPPhoneService port = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
            DateTime dtNow = TorveNor.Utilities.DateUtilities.Now();
			try{
                log.LogDebug(null,"[CLIENT] [GetGroupActionsForEntities] calling");
                ClientsProfiler.CallingApi(profId);
				// Only one channel and one profiler entry are used for the whole batch, so the
				// logged duration covers all the entities together.
				IAsyncResult result = port.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
				return port.EndGetGroupActionsForEntities(result);
			}
			catch (Exception e){
                log.LogError(null, e,"[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(dtNow).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profId);
                // As in every wrapper, the channel is closed only after the profiler entry has
                // been marked done.
                CloseClient(port);
            }
        }
    }
}
